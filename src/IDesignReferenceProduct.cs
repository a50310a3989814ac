/*
 * Wraps a native product record with name, version and signature strings, and only the signature
 * has a remove call. Getters return the string that the interop layer marshals back. Setters
 * rethrow any exception the native side left pending. The wrapper frees the native object on
 * Dispose or finalization only while swigCMemOwn is true.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceProduct : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceProduct(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceProduct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Ownership is forced before Dispose so that the native delete runs.
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceProduct() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      // A zero handle or a non-owning wrapper skips the delete. The handle is zeroed either way,
      // so later native calls receive a zero pointer.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceProduct(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  virtual public string name() {
    string ret = adp_csharpPINVOKE.IDesignReferenceProduct_name__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void name(string zName) {
    // Each setter rethrows an exception the native side left pending.
    adp_csharpPINVOKE.IDesignReferenceProduct_name__SWIG_1(swigCPtr, zName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public string version() {
    string ret = adp_csharpPINVOKE.IDesignReferenceProduct_version__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void version(string zVersion) {
    adp_csharpPINVOKE.IDesignReferenceProduct_version__SWIG_1(swigCPtr, zVersion);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public string signature() {
    string ret = adp_csharpPINVOKE.IDesignReferenceProduct_signature__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void signature(string zSignature) {
    adp_csharpPINVOKE.IDesignReferenceProduct_signature__SWIG_1(swigCPtr, zSignature);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void removeSignature() {
    // No pending-exception check follows this call, unlike the setters.
    adp_csharpPINVOKE.IDesignReferenceProduct_removeSignature(swigCPtr);
  }

}

}
