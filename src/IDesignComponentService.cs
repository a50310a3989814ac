/*
 * Exposes the native component service to managed code. Each method passes this wrapper's native
 * pointer, plus the pointers of its wrapper arguments, to a matching function on
 * adp_csharpPINVOKE. Any native pointer that comes back is wrapped in a new non-owning wrapper,
 * and a zero pointer becomes null. Most lookups then rethrow an exception that the native side
 * queued. The service's own native object is deleted on Dispose only while swigCMemOwn is true;
 * destroy() sets that flag and disown() clears it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignComponentService : IDisposable {
  /// <summary>
  /// Native object pointer; the HandleRef keeps this wrapper reachable while a native call is using
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; the constructor sets it,
  /// destroy() forces it on and disown() clears it.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignComponentService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(IDesignComponentService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership first, so the native service is deleted even if this wrapper was created as
  /// non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// From here on, neither Dispose nor the finalizer deletes the native object.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignComponentService() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two calls, explicit or from the finalizer, from both running the delete. The
  /// handle is zeroed in every case, so later native calls through this wrapper receive a null
  /// pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignComponentService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The component wrapper is created with ownership false, so disposing it never deletes the
  /// native component; a zero pointer from native code gives null.
  /// </summary>
  public virtual IDesignComponent createComponent(IDesignPackage pIPackage, string zName, string zClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_createComponent(swigCPtr, IDesignPackage.getCPtr(pIPackage), zName, zClass);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    // A native exception queued during the call is thrown here, after the wrapper is built, so the
    // caller gets the exception and never the wrapper.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroyComponent(IDesignComponent pIComponent) {
    adp_csharpPINVOKE.IDesignComponentService_destroyComponent(swigCPtr, IDesignComponent.getCPtr(pIComponent));
  }

  public virtual void moveComponent(IDesignPackage pIPackage, IDesignComponent pIComponent) {
    adp_csharpPINVOKE.IDesignComponentService_moveComponent(swigCPtr, IDesignPackage.getCPtr(pIPackage), IDesignComponent.getCPtr(pIComponent));
  }

  /// <summary>
  /// Returns a non-owning enumeration, or null when native code returns a zero pointer.
  /// </summary>
  public virtual IDesignComponentEnumeration enumerateComponents(IDesignPackage pIPackage) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_enumerateComponents(swigCPtr, IDesignPackage.getCPtr(pIPackage));
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignComponent findComponentByName(IDesignPackage pIPackage, string zName, string zClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_findComponentByName(swigCPtr, IDesignPackage.getCPtr(pIPackage), zName, zClass);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignComponentEnumeration findComponentsByClass(IDesignPackage pIPackage, string zClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_findComponentsByClass(swigCPtr, IDesignPackage.getCPtr(pIPackage), zClass);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignComponentEnumeration findComponentsByName(IDesignPackage pIPackage, string zName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_findComponentsByName(swigCPtr, IDesignPackage.getCPtr(pIPackage), zName);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GUID is passed as its native pointer; a null rGUID becomes a zero pointer through
  /// ADPUUID.getCPtr.
  /// </summary>
  public virtual IDesignComponent findComponentByGUID(IDesignPackage pIPackage, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_findComponentByGUID(swigCPtr, IDesignPackage.getCPtr(pIPackage), ADPUUID.getCPtr(rGUID));
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built like findComponentsByClass but matches on spzRelType. It rethrows a queued native
  /// exception before returning the enumeration or null.
  /// </summary>
  public virtual IDesignComponentEnumeration findRelatedComponentByType(IDesignPackage pIPackage, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentService_findRelatedComponentByType(swigCPtr, IDesignPackage.getCPtr(pIPackage), spzRelType);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
