/*
 * Exposes a native map of property values as a subclass of IDesignPropertyValue, with key and
 * value types reported separately by keytype and valuetype. Keys are IDesignPropertyValue objects,
 * such as those made by createKey, passed to insert and value, which return the entry's value as a
 * non-owning wrapper or null. enumerateKeys and enumerateValues give non-owning enumerations, and
 * insert and value rethrow any exception the native side left pending.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyValueMap : IDesignPropertyValue {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the array wrapper, the base gets the upcast pointer and this class keeps the map pointer
  /// for its own native calls.
  /// </summary>
  internal IDesignPropertyValueMap(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyValueMapUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyValueMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyValueMap() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before base.Dispose, so the base skips deletion and the map is freed once.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyValueMap(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null pValue is sent as a zero handle; a zero native result yields null, and the wrapper
  /// never owns the map.
  /// </summary>
  static public IDesignPropertyValueMap Cast(IDesignPropertyValue pValue) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_Cast(IDesignPropertyValue.getCPtr(pValue));
    IDesignPropertyValueMap ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueMap(cPtr, false);
    return ret;
  }

  public virtual uint count() {
    uint ret = adp_csharpPINVOKE.IDesignPropertyValueMap_count(swigCPtr);
    return ret;
  }

  public virtual IDesignProperty.teValueType valuetype() {
    IDesignProperty.teValueType ret = (IDesignProperty.teValueType)adp_csharpPINVOKE.IDesignPropertyValueMap_valuetype(swigCPtr);
    return ret;
  }

  public virtual IDesignProperty.teValueType keytype() {
    IDesignProperty.teValueType ret = (IDesignProperty.teValueType)adp_csharpPINVOKE.IDesignPropertyValueMap_keytype(swigCPtr);
    return ret;
  }

  public virtual IDesignPropertyValue createKey() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_createKey(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue insert(IDesignPropertyValue rKey) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_insert(swigCPtr, IDesignPropertyValue.getCPtr(rKey));
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    // The wrapper is built before this check, so when the native call left an exception pending
    // the wrapper is dropped and the exception surfaces instead.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignPropertyValueEnumeration enumerateKeys() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_enumerateKeys(swigCPtr);
    IDesignPropertyValueEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValueEnumeration enumerateValues() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_enumerateValues(swigCPtr);
    IDesignPropertyValueEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValueEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue value(IDesignPropertyValue rKey) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueMap_value(swigCPtr, IDesignPropertyValue.getCPtr(rKey));
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
