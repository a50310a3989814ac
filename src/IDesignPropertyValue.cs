/*
 * Wraps a native design property value behind a HandleRef, with an ownership flag that decides
 * whether Dispose deletes the native object. data, toArray and toMap hand back wrappers that never
 * own what they point to, and toArray and toMap return null when the native side gives a zero
 * pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyValue : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; derived wrappers clear it after their own
  /// delete, so the base never deletes a second time.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignPropertyValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership before disposing, so the native object is deleted even if this wrapper was
  /// created non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPropertyValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual DesignPropertyValueData data() {
    DesignPropertyValueData ret = new DesignPropertyValueData(adp_csharpPINVOKE.IDesignPropertyValue_data(swigCPtr), false);
    return ret;
  }

  public IDesignPropertyValueArray toArray() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValue_toArray(swigCPtr);
    IDesignPropertyValueArray ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueArray(cPtr, false);
    return ret;
  }

  public IDesignPropertyValueMap toMap() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValue_toMap(swigCPtr);
    IDesignPropertyValueMap ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueMap(cPtr, false);
    return ret;
  }

}

}
