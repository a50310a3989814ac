/*
 * Wraps a native broker that hands out loading and storage services. Each request carries a
 * completion handler from the matching completion class. Both requests return a non-owning service
 * wrapper, or null when the native side returns a zero pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IAsynchronousServiceBroker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IAsynchronousServiceBroker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IAsynchronousServiceBroker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IAsynchronousServiceBroker() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IAsynchronousServiceBroker(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignPackageLoadingService requestLoadingService(IAsynchronousLoadingServiceCompletion pHandler) {
    // The handler is passed only as a native pointer. This method keeps no managed reference to
    // the handler wrapper.
    IntPtr cPtr = adp_csharpPINVOKE.IAsynchronousServiceBroker_requestLoadingService(swigCPtr, IAsynchronousLoadingServiceCompletion.getCPtr(pHandler));
    // Non-owning, so disposing the returned service never deletes it.
    IDesignPackageLoadingService ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackageLoadingService(cPtr, false);
    return ret;
  }

  public virtual IDesignPackageStorageService requestStorageService(IAsynchronousStorageServiceCompletion pHandler) {
    // Same pattern as the loading request, but takes a storage completion handler and returns a
    // storage service.
    IntPtr cPtr = adp_csharpPINVOKE.IAsynchronousServiceBroker_requestStorageService(swigCPtr, IAsynchronousStorageServiceCompletion.getCPtr(pHandler));
    IDesignPackageStorageService ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackageStorageService(cPtr, false);
    return ret;
  }

}

}
