/*
 * Wraps the native loading service. loadPackage hands the locator and semantics handles to native
 * code and wraps a non-zero result without taking ownership, so disposing the returned package
 * never deletes it. Whether the service wrapper deletes its own native object follows swigCMemOwn,
 * set by whoever built it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPackageLoadingService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignPackageLoadingService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPackageLoadingService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPackageLoadingService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPackageLoadingService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignPackage loadPackage(Locator pLocator, Semantics rSemantics) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageLoadingService_loadPackage(swigCPtr, Locator.getCPtr(pLocator), Semantics.getCPtr(rSemantics));
    // Ownership false: the package stays alive when this wrapper is disposed or collected, and the
    // wrapper is only valid while the native package is.
    IDesignPackage ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackage(cPtr, false);
    // The check comes after the wrapper is built, so on failure the wrapper is dropped and the
    // exception recorded during the native call is thrown on this thread instead of a result being
    // returned.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
