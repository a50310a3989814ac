/*
 * Wraps a native reference digest with two string fields, type and value, each read by one
 * overload and written by another.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceDigest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceDigest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceDigest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// Leaves the native digest alive after Dispose or finalization.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceDigest() {
    Dispose();
  }

  /// <summary>
  /// A second call deletes nothing because the first zeroes the handle; suppressing finalization
  /// stops the finalizer from running Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceDigest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual string type() {
    string ret = adp_csharpPINVOKE.IDesignReferenceDigest_type__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters check for an exception the native side left pending and rethrow it, so a native
  /// failure surfaces here as a managed exception.
  /// </summary>
  public virtual void type(string zType) {
    adp_csharpPINVOKE.IDesignReferenceDigest_type__SWIG_1(swigCPtr, zType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string value() {
    string ret = adp_csharpPINVOKE.IDesignReferenceDigest_value__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void value(string zValue) {
    adp_csharpPINVOKE.IDesignReferenceDigest_value__SWIG_1(swigCPtr, zValue);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
