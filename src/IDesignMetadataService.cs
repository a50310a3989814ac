/*
 * Wraps a native metadata service behind a managed handle and forwards every call to a matching
 * entry point on adp_csharpPINVOKE. Each call passes this wrapper's pointer first, followed by
 * each argument's pointer obtained through that type's getCPtr. Results come back as raw pointers:
 * zero becomes null, and anything else is wrapped in a new object built with ownership off, so
 * disposing a returned wrapper never deletes the native object. Most methods then check
 * SWIGPendingException and rethrow what it holds before returning. Lifetime is governed by
 * swigCMemOwn, which Dispose, the finalizer, destroy and disown all read or change.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignMetadataService : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the whole of
  /// any native call that receives it. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose deletes only
  /// while this is set, and clears it before deleting, so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it. Every
  /// method in this class that returns another wrapper passes false here.
  /// </summary>
  public IDesignMetadataService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null reference becomes a zero handle
  /// instead of throwing, so a null argument reaches native code as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(IDesignMetadataService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership on before disposing, so the native object is deleted even when this wrapper
  /// was built with ownership off, as every returned wrapper here is. Nothing is deleted if the
  /// handle is already zero.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// Clears ownership, so a later Dispose or finalization only drops the handle and leaves the
  /// native object alive for whatever else holds the pointer.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Finalization runs the same Dispose path, so a native delete happens only for an owned,
  /// non-zero handle.
  /// </summary>
  ~IDesignMetadataService() {
    Dispose();
  }

  /// <summary>
  /// Locks on this instance, so two concurrent Dispose calls cannot both pass the ownership check.
  /// Once it returns, the handle is zero and later method calls pass a zero pointer to native code.
  /// A repeated call finds the zero handle and only resets it again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignMetadataService(swigCPtr);
      }
      // The handle is cleared whether or not a delete happened, so a disowned wrapper also ends up
      // holding a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The handle is already zero at this point, so the finalizer has nothing left to do and is
      // skipped.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, or null for a zero pointer. Unlike most methods
  /// here, it does not consult SWIGPendingException.
  /// </summary>
  public virtual IStandardMetadata getStandardMetadata(IDesignAsset pIAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_getStandardMetadata(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    return (cPtr == IntPtr.Zero) ? null : new IStandardMetadata(cPtr, false);
  }

  /// <summary>
  /// This overload sends all four values plus nExpectedSize to one native entry point. The shorter
  /// overloads below call separate entry points rather than delegating here, so whatever applies to
  /// the omitted arguments is decided natively.
  /// </summary>
  public virtual IDesignResource createMetadataDocument(IDesignAsset pIAsset, string zName, string zMetadataType, string zContentType, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createMetadataDocument__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, zMetadataType, zContentType, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    // Re-raises in managed code an exception left pending by the native call. The result wrapper
    // is built first, so when an exception is pending that wrapper is discarded and the exception
    // is thrown instead. Most methods below repeat this pattern.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the full overload but without nExpectedSize, through its own native entry point.
  /// </summary>
  public virtual IDesignResource createMetadataDocument(IDesignAsset pIAsset, string zName, string zMetadataType, string zContentType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createMetadataDocument__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, zMetadataType, zContentType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the content type and the expected size.
  /// </summary>
  public virtual IDesignResource createMetadataDocument(IDesignAsset pIAsset, string zName, string zMetadataType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createMetadataDocument__SWIG_2(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, zMetadataType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup counterpart of createMetadataDocument. Returns null whenever the native call yields a
  /// zero pointer, so callers must null-check before using the result.
  /// </summary>
  public virtual IDesignResource findMetadataDocument(IDesignAsset pIAsset, string zName, string zMetadataType, string zContentType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findMetadataDocument__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, zMetadataType, zContentType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without zContentType, through a separate native entry point.
  /// </summary>
  public virtual IDesignResource findMetadataDocument(IDesignAsset pIAsset, string zName, string zMetadataType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findMetadataDocument__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, zMetadataType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the GBXML entry point with only an asset, a name and a size; no metadata or content type
  /// is passed from this side.
  /// </summary>
  public virtual IDesignResource createGBXMLDocument(IDesignAsset pIAsset, string zName, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createGBXMLDocument__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same creation without nExpectedSize.
  /// </summary>
  public virtual IDesignResource createGBXMLDocument(IDesignAsset pIAsset, string zName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createGBXMLDocument__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by name alone and returns null on a zero pointer.
  /// </summary>
  public virtual IDesignResource findGBXMLDocument(IDesignAsset pIAsset, string zName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findGBXMLDocument(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors createGBXMLDocument, but through the PartAtom entry points, with the same argument
  /// shape.
  /// </summary>
  public virtual IDesignResource createPartAtomDocument(IDesignAsset pIAsset, string zName, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPartAtomDocument__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same creation without nExpectedSize.
  /// </summary>
  public virtual IDesignResource createPartAtomDocument(IDesignAsset pIAsset, string zName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPartAtomDocument__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by name alone and returns null on a zero pointer.
  /// </summary>
  public virtual IDesignResource findPartAtomDocument(IDesignAsset pIAsset, string zName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findPartAtomDocument(swigCPtr, IDesignAsset.getCPtr(pIAsset), zName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The teValueType value is cast to int for the native call, so its numeric values must stay in
  /// step with the native side's. pTable goes through getCPtr, so passing null sends a zero
  /// pointer.
  /// </summary>
  public virtual IDesignProperty createProperty(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eType, IDesignPropertyTable pTable) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createProperty__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eType, IDesignPropertyTable.getCPtr(pTable));
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the table argument and uses a separate entry point instead of passing a zero table
  /// pointer.
  /// </summary>
  public virtual IDesignProperty createProperty(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createProperty__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument shape as createProperty but calls the array entry point; only a single element
  /// type is given.
  /// </summary>
  public virtual IDesignProperty createPropertyArray(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eType, IDesignPropertyTable pTable) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyArray__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eType, IDesignPropertyTable.getCPtr(pTable));
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the table argument, through a separate entry point.
  /// </summary>
  public virtual IDesignProperty createPropertyArray(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyArray__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes separate key and value types, each cast to int independently before the call.
  /// </summary>
  public virtual IDesignProperty createPropertyMap(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eKeyType, IDesignProperty.teValueType eValueType, IDesignPropertyTable pTable) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyMap__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eKeyType, (int)eValueType, IDesignPropertyTable.getCPtr(pTable));
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the table argument, through a separate entry point.
  /// </summary>
  public virtual IDesignProperty createPropertyMap(IDesignAsset pIAsset, string zTag, IDesignProperty.teValueType eKeyType, IDesignProperty.teValueType eValueType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyMap__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, (int)eKeyType, (int)eValueType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned table wrapper has the type accepted as pTable by the create methods above and by
  /// enumerateProperties.
  /// </summary>
  public virtual IDesignPropertyTable createPropertyTable(IDesignAsset pIAsset, string zTag, IDesignPropertyTable pTable) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyTable__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, IDesignPropertyTable.getCPtr(pTable));
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits the parent table argument, through its own entry point.
  /// </summary>
  public virtual IDesignPropertyTable createPropertyTable(IDesignAsset pIAsset, string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_createPropertyTable__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only failure this wrapper reports is an exception rethrown from
  /// SWIGPendingException. Argument order matters: rExt is sent first, rBase second.
  /// </summary>
  public virtual void extendPropertyTable(IDesignPropertyTable rExt, IDesignPropertyTable rBase) {
    adp_csharpPINVOKE.IDesignMetadataService_extendPropertyTable(swigCPtr, IDesignPropertyTable.getCPtr(rExt), IDesignPropertyTable.getCPtr(rBase));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keyed by ITag rather than an asset, and bCreate is forwarded unchanged. There is no
  /// pending-exception check, so the result, possibly null, is returned directly.
  /// </summary>
  public virtual IDesignPropertyTable findDataPropertyTable(ITag pTag, bool bCreate) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findDataPropertyTable__SWIG_0(swigCPtr, ITag.getCPtr(pTag), bCreate);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overload without bCreate, through its own entry point.
  /// </summary>
  public virtual IDesignPropertyTable findDataPropertyTable(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findDataPropertyTable__SWIG_1(swigCPtr, ITag.getCPtr(pTag));
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Finds a single property by tag on an asset and returns null on a zero pointer.
  /// </summary>
  public virtual IDesignProperty findProperty(IDesignAsset pIAsset, string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findProperty(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Table counterpart of findProperty, returning a table wrapper or null.
  /// </summary>
  public virtual IDesignPropertyTable findPropertyTable(IDesignAsset pIAsset, string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_findPropertyTable(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enumerates the properties of an asset. It does not check for a pending exception.
  /// </summary>
  public virtual IDesignPropertyEnumeration enumerateProperties(IDesignAsset pIAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_enumerateProperties__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    IDesignPropertyEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same enumeration scoped to a table instead of an asset.
  /// </summary>
  public virtual IDesignPropertyEnumeration enumerateProperties(IDesignPropertyTable pTable) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignMetadataService_enumerateProperties__SWIG_1(swigCPtr, IDesignPropertyTable.getCPtr(pTable));
    IDesignPropertyEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result, but an exception still pending after the call takes
  /// precedence over it.
  /// </summary>
  public virtual bool removeProperty(IDesignAsset pIAsset, string zTag, IDesignPropertyTable pTable) {
    bool ret = adp_csharpPINVOKE.IDesignMetadataService_removeProperty__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag, IDesignPropertyTable.getCPtr(pTable));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same removal without a table, through a separate entry point.
  /// </summary>
  public virtual bool removeProperty(IDesignAsset pIAsset, string zTag) {
    bool ret = adp_csharpPINVOKE.IDesignMetadataService_removeProperty__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), zTag);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the property by its wrapper's pointer rather than by tag, and returns nothing.
  /// </summary>
  public virtual void removeProperty(IDesignAsset pIAsset, IDesignProperty rProperty) {
    adp_csharpPINVOKE.IDesignMetadataService_removeProperty__SWIG_2(swigCPtr, IDesignAsset.getCPtr(pIAsset), IDesignProperty.getCPtr(rProperty));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
