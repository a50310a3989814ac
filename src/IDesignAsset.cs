namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Design Asset - A  generic holder of packageable entities. <p>
/// 
/// This class can be thought of as a smart file. An asset will house one or more entities,
/// with entities representing design components, domain - specific content, etc. An asset
/// can contain outbound and inbound referential integrity between other assets, design
/// entities, and embedded resources. 
/// <br>
/// <p> 
/// Du to the trickery required to wrap COM clients, the instances you acquire from this
/// interface must not be freed until the containing package has been closed. For this
/// reason, it is strongly recommended you hold a reference to instances you depend on
/// until its package has been freed.
/// <p>
/// Lifetime semantics here are that there can be sub node components in the form of 'design
/// components', the import/export point for Dynamo data. Components may have a named set of
/// 'indices' that organize Design Properties into a search hierarchy.
/// 
/// </summary>
public class IDesignAsset : IDisposable {
  /// <summary>
  /// When this flag is true, Dispose deletes the native object; when false, the object is left to
  /// whoever else holds it.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// Any pointer can be wrapped here. cMemoryOwn decides whether this wrapper deletes it.
  /// </summary>
  public IDesignAsset(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer for an absent
  /// asset.
  /// </summary>
  public static HandleRef getCPtr(IDesignAsset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is forced before Dispose, so the native object is deleted even when this wrapper was
  /// created as a non-owner.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After disown, neither Dispose nor the finalizer frees the native object.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Compression Mode - Defines how the asset's data is compressed. 
  /// </summary>
  public enum teCompressionMode {
    /// <summary>
    /// Values go to native code as the ints 0 to 4. Reordering or inserting members changes what
    /// the native side receives.
    /// </summary>
    eNone = 0,
    eSuperFast = eNone + 1,
    eFast = eSuperFast + 1,
    eNormal = eFast + 1,
    eMax = eNormal + 1
  }

  /// <summary>
  /// An owned object that is never disposed is still deleted when the wrapper is collected.
  /// </summary>
  ~IDesignAsset() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose with concurrent callers. Clearing the flag before the delete
    // keeps the delete to at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignAsset(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned it, so later calls pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Dispose is called from the finalizer, so suppressing finalization here stops a second
      // pass.
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignReference createReference(string zIdentifier) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createReference(swigCPtr, zIdentifier);
    // Returned wrappers never own the native object, so disposing them frees nothing. Per the
    // class note, keep them until the package is closed.
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    // A native failure is recorded as pending rather than thrown across the call. It is rethrown
    // here, after the result is built, so the caller gets the exception instead of the result.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no pending-exception check here, so a native failure shows up only as null.
  /// </summary>
  public virtual IDesignReferenceEnumeration enumerateReferences() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_enumerateReferences(swigCPtr);
    IDesignReferenceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Thumbnail - Provides access to a thumbnail image generated at the time of capture for
  /// this asset. Design Entities, instances of this class, and variants of this class
  /// that provide much deeper access may all contain this thumbnail image resource. 
  /// </summary>
  public virtual void thumbnail(IDesignResource pThumbRes) {
    // Passing null sends a zero pointer to the native setter.
    adp_csharpPINVOKE.IDesignAsset_thumbnail__SWIG_0(swigCPtr, IDesignResource.getCPtr(pThumbRes));
  }

  public virtual IDesignResource thumbnail() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_thumbnail__SWIG_1(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual ADPUUID guid() {
    // The pointer is wrapped without a null check and without ownership, even when the native side
    // returns zero.
    ADPUUID ret = new ADPUUID(adp_csharpPINVOKE.IDesignAsset_guid(swigCPtr), false);
    return ret;
  }

  public virtual bool isProtected() {
    bool ret = adp_csharpPINVOKE.IDesignAsset_isProtected(swigCPtr);
    return ret;
  }

  public virtual IDesignAsset.teCompressionMode compressionMode() {
    // The int from native code is cast without a range check. A value outside 0 to 4 gives an
    // unnamed enum value.
    IDesignAsset.teCompressionMode ret = (IDesignAsset.teCompressionMode)adp_csharpPINVOKE.IDesignAsset_compressionMode(swigCPtr);
    return ret;
  }

  public virtual void setCompressionMode(IDesignAsset.teCompressionMode eCompressionMode) {
    adp_csharpPINVOKE.IDesignAsset_setCompressionMode(swigCPtr, (int)eCompressionMode);
  }

  /// <summary>
  /// The bool reports the native result, and a pending native exception is thrown instead of
  /// returning it.
  /// </summary>
  public virtual bool addRelationship(IDesignAsset pIAsset, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignAsset_addRelationship(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeRelationship(IDesignAsset pIAsset, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignAsset_removeRelationship(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResource createRelatedResource(string spzName, string spzType, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createRelatedResource(swigCPtr, spzName, spzType, spzRelType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration enumerateRelatedResources() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_enumerateRelatedResources(swigCPtr);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceEnumeration findRelatedResourceByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_findRelatedResourceByType(swigCPtr, spzRelType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration enumerateRelatedEntities() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_enumerateRelatedEntities(swigCPtr);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignEntityEnumeration findRelatedEntityByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_findRelatedEntityByType(swigCPtr, spzRelType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegmentEnumeration enumerateRelatedSegments() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_enumerateRelatedSegments(swigCPtr);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentEnumeration findRelatedSegmentByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_findRelatedSegmentByType(swigCPtr, spzRelType);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single values, arrays and maps use separate native calls. The value type is passed as its int,
  /// so its order must match native code.
  /// </summary>
  public virtual IDesignProperty createProperty(string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createProperty(swigCPtr, zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty createPropertyArray(string zTag, IDesignProperty.teValueType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createPropertyArray(swigCPtr, zTag, (int)eType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key and value types are passed separately, each as its int value.
  /// </summary>
  public virtual IDesignProperty createPropertyMap(string zTag, IDesignProperty.teValueType eKeyType, IDesignProperty.teValueType eValueType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createPropertyMap(swigCPtr, zTag, (int)eKeyType, (int)eValueType);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignPropertyTable createPropertyTable(string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_createPropertyTable(swigCPtr, zTag);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignProperty findProperty(string zTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_findProperty(swigCPtr, zTag);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignPropertyEnumeration enumerateProperties() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAsset_enumerateProperties(swigCPtr);
    IDesignPropertyEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A false result and a thrown exception are separate outcomes; callers should handle both.
  /// </summary>
  public virtual bool removeProperty(string zTag) {
    bool ret = adp_csharpPINVOKE.IDesignAsset_removeProperty(swigCPtr, zTag);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool renameProperty(string zTag, string zWhat) {
    bool ret = adp_csharpPINVOKE.IDesignAsset_renameProperty(swigCPtr, zTag, zWhat);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uri - Returns the uri of this asset 
  /// </summary>
  public virtual string uri() {
    string ret = adp_csharpPINVOKE.IDesignAsset_uri(swigCPtr);
    return ret;
  }
}

}
