/*
 * Wraps a native property-name object behind a handle and exposes its locale and data string.
 * Dispose deletes the native object only while the wrapper owns it, and the finalizer calls
 * Dispose as a fallback.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {

public class IDesignPropertyName : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignPropertyName(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPropertyName obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership on, so Dispose deletes the native object even when this wrapper was built as
  /// a non-owning view.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPropertyName() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete call, so a second Dispose from the finalizer or
      // destroy cannot delete twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyName(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual string locale() {
    string ret = adp_csharpPINVOKE.IDesignPropertyName_locale(swigCPtr);
    return ret;
  }

  public virtual string data() {
    string ret = adp_csharpPINVOKE.IDesignPropertyName_data__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void data(string zString) {
    adp_csharpPINVOKE.IDesignPropertyName_data__SWIG_1(swigCPtr, zString);
    // When the native call records an exception, it is retrieved and thrown here instead of
    // returning normally.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
