/*
 * Wraps a native completion handler for loading requests. Its two notify overloads forward either
 * a package or a loading service to the native handler. An instance of this class is the handler
 * argument that IAsynchronousServiceBroker.requestLoadingService takes.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IAsynchronousLoadingServiceCompletion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IAsynchronousLoadingServiceCompletion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IAsynchronousLoadingServiceCompletion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IAsynchronousLoadingServiceCompletion() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Runs only for an owned, live handle. The flag is cleared first, so the delete happens
        // once.
        adp_csharpPINVOKE.delete_IAsynchronousLoadingServiceCompletion(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void notify(IDesignPackage pPackage) {
    // A null package is passed as a zero handle.
    adp_csharpPINVOKE.IAsynchronousLoadingServiceCompletion_notify__SWIG_0(swigCPtr, IDesignPackage.getCPtr(pPackage));
  }

  public virtual void notify(IDesignPackageLoadingService pService) {
    adp_csharpPINVOKE.IAsynchronousLoadingServiceCompletion_notify__SWIG_1(swigCPtr, IDesignPackageLoadingService.getCPtr(pService));
  }

}

}
