/*
 * Wraps a native table of named design properties. It creates, finds, renames and removes entries
 * by tag, builds nested arrays, maps and tables, and links the table to a base table and a scheme.
 * The object keeps two handles: its own typed pointer, and the upcast pointer handed to
 * IDesignProperty. Every object it returns is a wrapper created with ownership off. Every method
 * that takes a tag checks for a pending native exception after the call and throws it on this
 * side.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {

public class IDesignPropertyTable : IDesignProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by IDesignPropertyTableUpcast, while this class keeps
  /// the unconverted pointer for its own native calls; the inherited ownership flag governs both.
  /// </summary>
  internal IDesignPropertyTable(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyTableUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyTable() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // This type's native delete runs first, and the inherited ownership flag is cleared before
      // base.Dispose is called.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyTable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each of these static properties reads its string from native code on every get; nothing is
  /// cached on this side.
  /// </summary>
  public static string kzElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzElement_get();
      return ret;
    } 
  }

  public static string kzElementVersion {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzElementVersion_get();
      return ret;
    } 
  }

  public static string kzRefinement {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzRefinement_get();
      return ret;
    } 
  }

  public static string kzStandard {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzStandard_get();
      return ret;
    } 
  }

  public static string kzPartAtom {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzPartAtom_get();
      return ret;
    } 
  }

  public static string kzGBXMLType {
    get {
      string ret = adp_csharpPINVOKE.IDesignPropertyTable_kzGBXMLType_get();
      return ret;
    } 
  }

  public static IDesignPropertyTable Cast(IDesignProperty pProp) {
    // A null pProp is passed as a zero handle, because getCPtr maps null to IntPtr.Zero; a zero
    // native result comes back as null.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_Cast(IDesignProperty.getCPtr(pProp));
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  public virtual ITag valid() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_valid(swigCPtr);
    // Returns the native tag as an ITag with ownership off, or null when the native pointer is
    // zero.
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual uint count() {
    uint ret = adp_csharpPINVOKE.IDesignPropertyTable_count(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three defaults overloads are told apart by argument types. A unit group maps to a teType,
  /// a unit type maps to a teValueType, and the two-argument form passes a unit type and a value
  /// type to native code and returns nothing. Enums cross as ints.
  /// </summary>
  public virtual IDesignPropertyUnits.teType defaults(IDesignPropertyUnits.teGroup eUnitGroup) {
    IDesignPropertyUnits.teType ret = (IDesignPropertyUnits.teType)adp_csharpPINVOKE.IDesignPropertyTable_defaults__SWIG_0(swigCPtr, (int)eUnitGroup);
    return ret;
  }

  public virtual IDesignProperty.teValueType defaults(IDesignPropertyUnits.teType eUnitType) {
    IDesignProperty.teValueType ret = (IDesignProperty.teValueType)adp_csharpPINVOKE.IDesignPropertyTable_defaults__SWIG_1(swigCPtr, (int)eUnitType);
    return ret;
  }

  public virtual void defaults(IDesignPropertyUnits.teType eUnitType, IDesignProperty.teValueType eValueType) {
    adp_csharpPINVOKE.IDesignPropertyTable_defaults__SWIG_2(swigCPtr, (int)eUnitType, (int)eValueType);
  }

  /// <summary>
  /// The three createProperty overloads differ only in how the type is described: a value type, a
  /// unit group or a unit type. The wrapper is built before the pending-exception check, so when
  /// that check throws, the non-owning wrapper is simply dropped.
  /// </summary>
  public virtual IDesignProperty createProperty(string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createProperty__SWIG_0(swigCPtr, zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty createProperty(string zTag, IDesignPropertyUnits.teGroup eGroup) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createProperty__SWIG_1(swigCPtr, zTag, (int)eGroup);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty createProperty(string zTag, IDesignPropertyUnits.teType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createProperty__SWIG_2(swigCPtr, zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty createPropertyArray(string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createPropertyArray(swigCPtr, zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A map property takes separate value types for its keys and its values; both enums are passed
  /// to native code as ints.
  /// </summary>
  public virtual IDesignProperty createPropertyMap(string zTag, IDesignProperty.teValueType eKeyType, IDesignProperty.teValueType eValueType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createPropertyMap(swigCPtr, zTag, (int)eKeyType, (int)eValueType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the nested table already typed as IDesignPropertyTable, so no Cast is needed.
  /// </summary>
  public virtual IDesignPropertyTable createPropertyTable(string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_createPropertyTable(swigCPtr, zTag);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bOverwrite is passed straight through. The single-argument overload below calls a separate
  /// native entry point rather than supplying a default value here.
  /// </summary>
  public virtual IDesignProperty findProperty(string zTag, bool bOverwrite) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_findProperty__SWIG_0(swigCPtr, zTag, bOverwrite);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty findProperty(string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_findProperty__SWIG_1(swigCPtr, zTag);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isFromBase(string zTag) {
    // A pending native exception is thrown in place of returning the bool.
    bool ret = adp_csharpPINVOKE.IDesignPropertyTable_isFromBase(swigCPtr, zTag);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignPropertyTable findPropertyTable(string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_findPropertyTable(swigCPtr, zTag);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignPropertyEnumeration enumerateProperties() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_enumerateProperties(swigCPtr);
    // The enumeration wrapper is created with ownership off.
    IDesignPropertyEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyEnumeration enumerateBaseProperties() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_enumerateBaseProperties(swigCPtr);
    IDesignPropertyEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The getter and setter share the name baseTable. Passing null to the setter sends a zero
  /// handle, since getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public virtual IDesignPropertyTable baseTable() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_baseTable__SWIG_0(swigCPtr);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  public virtual void baseTable(IDesignPropertyTable pTable) {
    adp_csharpPINVOKE.IDesignPropertyTable_baseTable__SWIG_1(swigCPtr, IDesignPropertyTable.getCPtr(pTable));
  }

  public virtual IDesignPropertyTable scheme() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyTable_scheme__SWIG_0(swigCPtr);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pairing as baseTable, except this setter returns the native bool.
  /// </summary>
  public virtual bool scheme(IDesignPropertyTable pTable) {
    bool ret = adp_csharpPINVOKE.IDesignPropertyTable_scheme__SWIG_1(swigCPtr, IDesignPropertyTable.getCPtr(pTable));
    return ret;
  }

  public virtual bool validate(IDesignPropertyTable pTable) {
    // Like count, defaults, the enumerations and the base and scheme accessors, validate has no
    // pending-exception check after its native call.
    bool ret = adp_csharpPINVOKE.IDesignPropertyTable_validate(swigCPtr, IDesignPropertyTable.getCPtr(pTable));
    return ret;
  }

  public virtual bool removeProperty(string zTag) {
    // removeProperty and renameProperty first throw any pending native exception, then report the
    // native outcome as a bool.
    bool ret = adp_csharpPINVOKE.IDesignPropertyTable_removeProperty(swigCPtr, zTag);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool renameProperty(string zTag, string zWhat) {
    // Both strings are passed unchanged to native code.
    bool ret = adp_csharpPINVOKE.IDesignPropertyTable_renameProperty(swigCPtr, zTag, zWhat);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
