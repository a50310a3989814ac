/*
 * Wraps a native package object and forwards each operation to adp_csharpPINVOKE, with this
 * wrapper's pointer as the first argument. swigCMemOwn decides whether Dispose or the finalizer
 * deletes the native object. Every component, resource, entity, segment or enumeration returned is
 * wrapped with ownership off. The static kz properties fetch string values from native code on
 * each read. Lookups return null for a zero pointer, and every call that takes a string or an
 * ADPUUID rethrows an exception left in SWIGPendingException.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignPackage : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, keeping it reachable during native calls. Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers created by this class's
  /// own methods always pass false.
  /// </summary>
  public IDesignPackage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null reference becomes a zero handle, so null arguments reach native code as zero pointers
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(IDesignPackage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Turns ownership on and disposes, deleting the native object even when this wrapper was built
  /// non-owning, provided the handle is not already zero.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After this, Dispose and finalization only drop the handle and never delete the native object.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Finalization shares the Dispose path and deletes only an owned, non-zero handle.
  /// </summary>
  ~IDesignPackage() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so concurrent disposals cannot both delete. Afterwards the handle is
  /// zero and ownership is off, so a second call does nothing but reset the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPackage(swigCPtr);
      }
      // Cleared even when nothing was deleted, so disowned wrappers also end with a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads the string from native code on every access without caching it. Each kz property below
  /// works the same way.
  /// </summary>
  public static string kzHttp {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzHttp_get();
      return ret;
    } 
  }

  public static string kzSchema {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzSchema_get();
      return ret;
    } 
  }

  public static string kzYear {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzYear_get();
      return ret;
    } 
  }

  public static string kzElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzElement_get();
      return ret;
    } 
  }

  public static string kzAssociationElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzAssociationElement_get();
      return ret;
    } 
  }

  public static string kzAssociationElementVersion {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzAssociationElementVersion_get();
      return ret;
    } 
  }

  public static string kzAssociationRefinementParent {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzAssociationRefinementParent_get();
      return ret;
    } 
  }

  public static string kzAssociationRefinementIndexed {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzAssociationRefinementIndexed_get();
      return ret;
    } 
  }

  public static string kzAssociationRefinementTarget {
    get {
      string ret = adp_csharpPINVOKE.IDesignPackage_kzAssociationRefinementTarget_get();
      return ret;
    } 
  }

  /// <summary>
  /// load, unload, save and update return nothing and do not consult SWIGPendingException, so this
  /// wrapper reports no failure from them.
  /// </summary>
  public virtual void load() {
    adp_csharpPINVOKE.IDesignPackage_load(swigCPtr);
  }

  public virtual void unload() {
    adp_csharpPINVOKE.IDesignPackage_unload(swigCPtr);
  }

  /// <summary>
  /// pLocator goes through getCPtr, so a null locator reaches native code as a zero pointer.
  /// </summary>
  public virtual void save(Locator pLocator) {
    adp_csharpPINVOKE.IDesignPackage_save(swigCPtr, Locator.getCPtr(pLocator));
  }

  public virtual void update() {
    adp_csharpPINVOKE.IDesignPackage_update(swigCPtr);
  }

  /// <summary>
  /// Passes name and class as given and returns a non-owning component wrapper, or null on a zero
  /// pointer.
  /// </summary>
  public virtual IDesignComponent createComponent(string spzName, string spzClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_createComponent(swigCPtr, spzName, spzClass);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enumerates every component with no filter and no pending-exception check.
  /// </summary>
  public virtual IDesignComponentEnumeration enumerateComponents() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_enumerateComponents(swigCPtr);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Matches on both name and class at once. findComponentsByClass and findComponentsByName below
  /// filter on one of them and return enumerations instead of a single component.
  /// </summary>
  public virtual IDesignComponent findComponentByName(string spzName, string spzClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findComponentByName(swigCPtr, spzName, spzClass);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignComponentEnumeration findComponentsByClass(string spzClass) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findComponentsByClass(swigCPtr, spzClass);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignComponentEnumeration findComponentsByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findComponentsByName(swigCPtr, spzName);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rGUID is sent by pointer. The four GUID lookups differ only in entry point and wrapper type,
  /// and each returns null on a zero pointer.
  /// </summary>
  public virtual IDesignComponent findComponentByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findComponentByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegment findSegmentByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findSegmentByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResource findResourceByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findResourceByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntity findEntityByGUID(ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findEntityByGUID(swigCPtr, ADPUUID.getCPtr(rGUID));
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper on each call, so two calls give two distinct managed objects
  /// even when they wrap the same pointer.
  /// </summary>
  public virtual IDesignPackageProperties getPackageProperties() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_getPackageProperties(swigCPtr);
    IDesignPackageProperties ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackageProperties(cPtr, false);
    return ret;
  }

  /// <summary>
  /// spzType is forwarded unchanged. The result is a resource wrapper of the type that
  /// packageThumbnail(IDesignResource) accepts.
  /// </summary>
  public virtual IDesignResource createThumbnail(string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_createThumbnail(swigCPtr, spzType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a resource and returns nothing, with no pending-exception check.
  /// </summary>
  public virtual void packageThumbnail(IDesignResource pThumbRes) {
    adp_csharpPINVOKE.IDesignPackage_packageThumbnail__SWIG_0(swigCPtr, IDesignResource.getCPtr(pThumbRes));
  }

  /// <summary>
  /// The parameterless overload returns a resource wrapper, or null on a zero pointer.
  /// </summary>
  public virtual IDesignResource packageThumbnail() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_packageThumbnail__SWIG_1(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native boolean, unless an exception is pending after the call, in which case the
  /// exception is thrown instead.
  /// </summary>
  public virtual bool addRelationship(IDesignAsset pIAsset, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignPackage_addRelationship(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as addRelationship, using the removal entry point.
  /// </summary>
  public virtual bool removeRelationship(IDesignAsset pIAsset, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignPackage_removeRelationship(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enumerates without a filter. The findRelated…ByType methods below filter by spzRelType and,
  /// unlike the enumerate methods, check for a pending exception.
  /// </summary>
  public virtual IDesignResourceEnumeration enumerateRelatedResources() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_enumerateRelatedResources(swigCPtr);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceEnumeration findRelatedResourceByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findRelatedResourceByType(swigCPtr, spzRelType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration enumerateRelatedEntities() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_enumerateRelatedEntities(swigCPtr);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignEntityEnumeration findRelatedEntityByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findRelatedEntityByType(swigCPtr, spzRelType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegmentEnumeration enumerateRelatedSegments() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_enumerateRelatedSegments(swigCPtr);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentEnumeration findRelatedSegmentByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findRelatedSegmentByType(swigCPtr, spzRelType);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignComponentEnumeration findRelatedComponentByType(string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_findRelatedComponentByType(swigCPtr, spzRelType);
    IDesignComponentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a URI string into an asset wrapper, or null on a zero pointer.
  /// </summary>
  public virtual IDesignAsset URIToAsset(string spzURI) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_URIToAsset(swigCPtr, spzURI);
    IDesignAsset ret = (cPtr == IntPtr.Zero) ? null : new IDesignAsset(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The signature enumeration comes back as an opaque pointer wrapper, built with ownership off
  /// like the others.
  /// </summary>
  public virtual SWIGTYPE_p_IDesignSignatureEnumeration enumerateSignatures() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackage_enumerateSignatures(swigCPtr);
    SWIGTYPE_p_IDesignSignatureEnumeration ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IDesignSignatureEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes nThreshold through and returns the native long unchanged, with no pending-exception
  /// check.
  /// </summary>
  public virtual long resourceMemoryThreshold(long nThreshold) {
    long ret = adp_csharpPINVOKE.IDesignPackage_resourceMemoryThreshold(swigCPtr, nThreshold);
    return ret;
  }

}

}
