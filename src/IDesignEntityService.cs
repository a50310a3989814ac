/*
 * Exposes native entity operations that take a folder or package as context: creating, destroying,
 * moving, enumerating and looking up entities. Each method hands native code this service's
 * pointer and the pointers of its wrapper arguments, and a null wrapper becomes a zero pointer.
 * Returned entities and enumerations are non-owning wrappers, or null for a zero pointer. Most
 * methods rethrow an exception queued by the native side. The service's own native object is
 * deleted on Dispose only while swigCMemOwn is true.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignEntityService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose or the finalizer deletes the native service.
  /// </summary>
  public IDesignEntityService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignEntityService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership so that Dispose deletes the native service no matter how the wrapper was
  /// created.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignEntityService() {
    Dispose();
  }

  /// <summary>
  /// Both the finalizer and explicit calls end up here; zeroing the handle makes any later Dispose
  /// delete nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignEntityService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// nExpectedSize is passed to native code unchanged; the overload without it calls a separate
  /// native entry point.
  /// </summary>
  public virtual IDesignEntity createEntity(IDesignFolder pIFolder, string spzName, string spzType, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_createEntity__SWIG_0(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName, spzType, nExpectedSize);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    // If native code queued an exception, it is thrown here and the wrapper built above is
    // dropped.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntity createEntity(IDesignFolder pIFolder, string spzName, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_createEntity__SWIG_1(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName, spzType);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the entity by name within the folder, then rethrows any queued native exception.
  /// </summary>
  public virtual void destroyEntity(IDesignFolder pIFolder, string spzName) {
    adp_csharpPINVOKE.IDesignEntityService_destroyEntity__SWIG_0(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the entity's own pointer, so no folder is needed; a null pIEntity becomes a zero
  /// pointer.
  /// </summary>
  public virtual void destroyEntity(IDesignEntity pIEntity) {
    adp_csharpPINVOKE.IDesignEntityService_destroyEntity__SWIG_1(swigCPtr, IDesignEntity.getCPtr(pIEntity));
  }

  public virtual void moveEntity(IDesignFolder pIFolder, IDesignEntity pIEntity) {
    adp_csharpPINVOKE.IDesignEntityService_moveEntity(swigCPtr, IDesignFolder.getCPtr(pIFolder), IDesignEntity.getCPtr(pIEntity));
  }

  /// <summary>
  /// Returns a non-owning enumeration or null; traverse it with the first and next methods from
  /// IDesignEntityIterator.
  /// </summary>
  public virtual IDesignEntityEnumeration enumerateEntities(IDesignFolder pIFolder) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_enumerateEntities(swigCPtr, IDesignFolder.getCPtr(pIFolder));
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignEntity findEntityByName(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_findEntityByName(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration findEntitiesByType(IDesignFolder pIFolder, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_findEntitiesByType(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches within a package rather than a folder; the GUID is passed as a native pointer through
  /// ADPUUID.getCPtr.
  /// </summary>
  public virtual IDesignEntity findEntityByGUID(IDesignPackage pIPackage, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityService_findEntityByGUID(swigCPtr, IDesignPackage.getCPtr(pIPackage), ADPUUID.getCPtr(rGUID));
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
