/*
 * Exposes a native array of property values as a subclass of IDesignPropertyValue, keeping its own
 * pointer for array calls while the base holds the upcast pointer. Elements reached through
 * insert, value and enumerateValues come back as non-owning wrappers, or null for a zero native
 * pointer. Cast turns a general value into an array view, returning null when the native cast
 * gives zero.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyValueArray : IDesignPropertyValue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original, so each level calls
  /// native code with the pointer of its own type.
  /// </summary>
  internal IDesignPropertyValueArray(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyValueArrayUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyValueArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyValueArray() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing ownership before base.Dispose makes the base check fail, so the native array is
        // deleted at most once, here.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyValueArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null pValue goes to native code as a zero handle; a zero result yields null, and the
  /// returned wrapper never owns the object.
  /// </summary>
  static public IDesignPropertyValueArray Cast(IDesignPropertyValue pValue) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueArray_Cast(IDesignPropertyValue.getCPtr(pValue));
    IDesignPropertyValueArray ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueArray(cPtr, false);
    return ret;
  }

  public virtual uint count() {
    uint ret = adp_csharpPINVOKE.IDesignPropertyValueArray_count(swigCPtr);
    return ret;
  }

  public virtual IDesignProperty.teValueType valuetype() {
    IDesignProperty.teValueType ret = (IDesignProperty.teValueType)adp_csharpPINVOKE.IDesignPropertyValueArray_valuetype(swigCPtr);
    return ret;
  }

  public virtual IDesignPropertyValue insert(uint nIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueArray_insert__SWIG_0(swigCPtr, nIndex);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue insert() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueArray_insert__SWIG_1(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue value(uint nIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueArray_value(swigCPtr, nIndex);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValueEnumeration enumerateValues() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueArray_enumerateValues(swigCPtr);
    IDesignPropertyValueEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueEnumeration(cPtr, false);
    return ret;
  }

}

}
