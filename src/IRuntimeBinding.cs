/*
 * Wraps a native binding that the static to obtains from a runtime. It gives access to the
 * binding's design package and lets callers name items that may be cleaned or run the cleanup.
 * Wrappers from to don't own the binding; an owning wrapper deletes it once, on Dispose or
 * finalization.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IRuntimeBinding : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRuntimeBinding(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRuntimeBinding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IRuntimeBinding() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IRuntimeBinding(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void mayBeCleaned(string pName) {
    adp_csharpPINVOKE.IRuntimeBinding_mayBeCleaned(swigCPtr, pName);
  }

  public virtual void clean() {
    adp_csharpPINVOKE.IRuntimeBinding_clean(swigCPtr);
  }

  /// <summary>
  /// The package wrapper is non-owning, so disposing it doesn't delete the package.
  /// </summary>
  public virtual IDesignPackage package() {
    IntPtr cPtr = adp_csharpPINVOKE.IRuntimeBinding_package(swigCPtr);
    IDesignPackage ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackage(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null runtime is passed to native code as a zero handle by IRuntime.getCPtr, and a zero
  /// result comes back as null rather than an empty wrapper.
  /// </summary>
  public static IRuntimeBinding to(IRuntime pRT) {
    IntPtr cPtr = adp_csharpPINVOKE.IRuntimeBinding_to(IRuntime.getCPtr(pRT));
    IRuntimeBinding ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeBinding(cPtr, false);
    return ret;
  }

}

}
