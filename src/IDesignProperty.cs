/*
 * Wraps one native property: tag, value type, units, a value object and a set of localized names.
 * Every getter is one native call on swigCPtr. Enum results arrive as int and are cast to the
 * managed enum, and object results are wrapped non-owning or returned as null. The example sets
 * and reads a double through value().data().
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A design property: a tagged, typed value with localized names.
/// </summary>
public class IDesignProperty : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignProperty() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Members take implicit values from 0 in declaration order: eUnknown 0, eBool 1, eInt8 2, up to
  /// eDouble 11 and eString 12. type() casts the native int straight to this enum, so reordering
  /// members here changes what each native value means.
  /// </summary>
  public enum teValueType {
    eUnknown,
    eBool,
    eInt8,
    eUInt8,
    eInt16,
    eUInt16,
    eInt32,
    eUInt32,
    eInt64,
    eUInt64,
    eFloat,
    eDouble,
    eString
  }

  public virtual string tag() {
    string ret = adp_csharpPINVOKE.IDesignProperty_tag(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native int outside 0 to 12 is not rejected; the cast yields an unnamed teValueType value
  /// that no member compares equal to.
  /// </summary>
  public virtual IDesignProperty.teValueType type() {
    IDesignProperty.teValueType ret = (IDesignProperty.teValueType)adp_csharpPINVOKE.IDesignProperty_type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int from native code is cast unchecked into IDesignPropertyUnits.teType, the same way
  /// type() is handled.
  /// </summary>
  public virtual IDesignPropertyUnits.teType units() {
    IDesignPropertyUnits.teType ret = (IDesignPropertyUnits.teType)adp_csharpPINVOKE.IDesignProperty_units(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the result does not free the value. The example
  /// chains data() on it to reach the typed get and set calls.
  /// </summary>
  public virtual IDesignPropertyValue value() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignProperty_value(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning enumeration over the names. It is null when native code returns zero, so
  /// callers must check before iterating.
  /// </summary>
  public virtual IDesignPropertyNameEnumeration enumerateNames() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignProperty_enumerateNames(swigCPtr);
    IDesignPropertyNameEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyNameEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The locale string is marshalled as-is; a null string reaches native code as a null pointer.
  /// The new name is returned non-owning, or null when native code returns zero.
  /// </summary>
  public virtual IDesignPropertyName createName(string zLocale) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignProperty_createName(swigCPtr, zLocale);
    IDesignPropertyName ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyName(cPtr, false);
    return ret;
  }

}

}
