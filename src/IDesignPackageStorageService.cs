/*
 * Wraps the native storage service. createPackage passes the locator and semantics handles to
 * native code, wraps a non-zero result without ownership, and rethrows any exception the native
 * call left pending on this thread. The example program creates its package here, then saves and
 * reloads it through the loading service.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPackageStorageService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignPackageStorageService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPackageStorageService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPackageStorageService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPackageStorageService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignPackage createPackage(Locator pLocator, Semantics rSemantics) {
    // A null locator or semantics argument reaches native code as a zero handle, because getCPtr
    // maps null to IntPtr.Zero.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageStorageService_createPackage(swigCPtr, Locator.getCPtr(pLocator), Semantics.getCPtr(rSemantics));
    IDesignPackage ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackage(cPtr, false);
    // Thrown only after the wrapper is built, so a failing call discards it and surfaces the
    // native error as the matching managed exception type chosen by the registered callbacks.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
