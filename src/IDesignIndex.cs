/*
 * Wraps one native design index, through which entities, resources and segments can be added,
 * removed, enumerated and looked up by name, type or GUID. Every call passes this wrapper's handle
 * together with the native handles of its arguments, and results come back as wrappers created
 * without ownership. Lookups check for a pending native exception after wrapping the result and
 * throw it; add, remove and enumerate calls do not. The three static string properties are read
 * from the native side on each access.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignIndex : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose should delete the native index; index wrappers returned by the service and
  /// iterator classes start with false.
  /// </summary>
  protected bool swigCMemOwn;
  
  public IDesignIndex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until each native call that receives the handle
    // returns, so it cannot be finalized mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IDesignIndex obj) {
    // A null wrapper yields a zero handle, so passing null to an add or remove method hands the
    // native side a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Setting ownership before Dispose makes destroy delete the native index even if this wrapper
    // was created without ownership.
    swigCMemOwn = true;
    Dispose(); 
  }
  
  public void disown() {
    // After disown, Dispose and the finalizer only clear the handle and leave the native index
    // alive.
    swigCMemOwn = false;
  }
  
  ~IDesignIndex() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls run one at a time; the first clears the flag, so
    // later ones only reset the handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignIndex(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Suppressing finalization after disposal stops the finalizer from running Dispose a second
      // time.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Fetched from the native side on every read rather than cached.
  /// </summary>
  public static string kzElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignIndex_kzElement_get();
      return ret;
    } 
  }

  public static string kzElementVersion {
    get {
      string ret = adp_csharpPINVOKE.IDesignIndex_kzElementVersion_get();
      return ret;
    } 
  }

  public static string kzRefinement {
    get {
      string ret = adp_csharpPINVOKE.IDesignIndex_kzRefinement_get();
      return ret;
    } 
  }

  public virtual string name() {
    string ret = adp_csharpPINVOKE.IDesignIndex_name(swigCPtr);
    return ret;
  }

  public virtual void addEntity(IDesignEntity pIEntity) {
    // Neither the add nor the remove methods check for a pending native exception, unlike the find
    // methods below.
    adp_csharpPINVOKE.IDesignIndex_addEntity(swigCPtr, IDesignEntity.getCPtr(pIEntity));
  }

  public virtual void addResource(IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignIndex_addResource(swigCPtr, IDesignResource.getCPtr(pIResource));
  }

  public virtual void addSegment(IDesignSegment pISegment) {
    adp_csharpPINVOKE.IDesignIndex_addSegment(swigCPtr, IDesignSegment.getCPtr(pISegment));
  }

  public virtual void removeEntity(IDesignEntity pIEntity) {
    adp_csharpPINVOKE.IDesignIndex_removeEntity(swigCPtr, IDesignEntity.getCPtr(pIEntity));
  }

  public virtual void removeResource(IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignIndex_removeResource(swigCPtr, IDesignResource.getCPtr(pIResource));
  }

  public virtual void removeSegment(IDesignSegment pISegment) {
    adp_csharpPINVOKE.IDesignIndex_removeSegment(swigCPtr, IDesignSegment.getCPtr(pISegment));
  }

  public virtual IDesignEntityEnumeration findEntitiesByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findEntitiesByName(swigCPtr, spzName);
    // The enumeration is wrapped before the pending-exception check, so when the native call
    // reports an error the wrapper is discarded and the exception is thrown instead of a result
    // being returned.
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration findEntitiesByType(string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findEntitiesByType(swigCPtr, spzType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntity findEntityByGUID(ADPUUID rGUID) {
    // The GUID travels as its native handle, so a null ADPUUID becomes a zero handle.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findEntityByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration findResourcesByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findResourcesByName(swigCPtr, spzName);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResource findResourceByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findResourceByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration findResourcesByType(string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findResourcesByType(swigCPtr, spzType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegmentEnumeration findSegmentsByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findSegmentsByName(swigCPtr, spzName);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegment findSegmentByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_findSegmentByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the find methods, the enumerate methods return without checking for a pending native
  /// exception.
  /// </summary>
  public virtual IDesignEntityEnumeration enumerateEntities() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_enumerateEntities(swigCPtr);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceEnumeration enumerateResources() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_enumerateResources(swigCPtr);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentEnumeration enumerateSegments() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndex_enumerateSegments(swigCPtr);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

}

}
