/*
 * Manages segments inside design folders through a native service. It creates, destroys, moves and
 * lists segments, and finds them by name within a folder or by GUID within a package. Returned
 * segments and enumerations are borrowed wrappers, so disposing them does not delete native data;
 * removal goes through destroySegment instead.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignSegmentService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignSegmentService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignSegmentService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignSegmentService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignSegmentService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignSegment createSegment(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentService_createSegment(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    // The wrapper is built before the pending-exception check, so when native code reported an
    // error it is dropped and the exception is thrown instead.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroySegment(IDesignSegment pISegment) {
    // The C# wrapper passed in keeps its handle after this call; nothing here clears it.
    adp_csharpPINVOKE.IDesignSegmentService_destroySegment(swigCPtr, IDesignSegment.getCPtr(pISegment));
  }

  public virtual void moveSegment(IDesignFolder pIFolder, IDesignSegment pISegment) {
    adp_csharpPINVOKE.IDesignSegmentService_moveSegment(swigCPtr, IDesignFolder.getCPtr(pIFolder), IDesignSegment.getCPtr(pISegment));
  }

  public virtual IDesignSegmentEnumeration enumerateSegments(IDesignFolder pIFolder) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentService_enumerateSegments(swigCPtr, IDesignFolder.getCPtr(pIFolder));
    // Null when native code returns zero; otherwise a borrowed enumeration whose stepping methods
    // come from IDesignSegmentIterator.
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegment findSegmentByName(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentService_findSegmentByName(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    // Both lookups check for a pending native exception, so a failed lookup can throw instead of
    // only returning null.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegment findSegmentByGUID(IDesignPackage pIPackage, ADPUUID rGUID) {
    // The GUID is passed by pointer through ADPUUID.getCPtr, so a null ADPUUID sends a zero
    // pointer.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentService_findSegmentByGUID(swigCPtr, IDesignPackage.getCPtr(pIPackage), ADPUUID.getCPtr(rGUID));
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
