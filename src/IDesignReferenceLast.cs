/*
 * Wraps a native object that holds a URI string and an optional context child. The URI setter
 * rethrows any exception the native side left pending. The context getters wrap the returned
 * pointer without ownership, so each call gives a new wrapper, and a zero pointer gives null.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceLast : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceLast(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceLast obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Sets ownership first so that Dispose deletes the native object even if the wrapper was built
    // without it.
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceLast() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      // Deletes only when the handle is nonzero and owned. The handle is zeroed in both cases.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceLast(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  virtual public string uri() {
    string ret = adp_csharpPINVOKE.IDesignReferenceLast_uri__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void uri(string zURI) {
    adp_csharpPINVOKE.IDesignReferenceLast_uri__SWIG_1(swigCPtr, zURI);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public IDesignReferenceContext context() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceLast_context(swigCPtr);
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the URI setter, this call makes no pending-exception check.
  /// </summary>
  virtual public IDesignReferenceContext createContext() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceLast_createContext(swigCPtr);
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

}

}
