/*
 * Exposes native service operations that act on design assets passed as arguments: thumbnails,
 * typed relationships between two assets, related resources, entities and segments, and conversion
 * between an asset and its URI. Each method turns its wrapper arguments into native handles with
 * getCPtr, calls adp_csharpPINVOKE, and wraps any returned pointer in a new non-owning wrapper, or
 * returns null for a zero pointer. Every method with a string parameter then checks for a pending
 * native exception and rethrows it in .NET. The service object itself is deleted only when this
 * wrapper owns it.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

/// <summary>
///  Design Asset Service -  Provides semantic binding of design assets with their property.
/// </summary>
public class IDesignAssetService : IDisposable {
  /// <summary>
  /// True when Dispose should delete the native service; set by the constructor, forced on by
  /// destroy and cleared by disown.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public IDesignAssetService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null service maps to a zero handle, so the native side receives a null pointer instead of
  /// the call failing here.
  /// </summary>
  public static HandleRef getCPtr(IDesignAssetService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership before disposing so the native service is deleted even if this wrapper was
  /// created without ownership.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After disown neither Dispose nor the finalizer deletes the native service; whoever still holds
  /// it must free it.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignAssetService() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object; clearing ownership before deleting keeps a later Dispose or
  /// finalizer run from deleting twice, and the handle is zeroed in every case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignAssetService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Thumbnail - Provides access to a thumbnail image generated at the time of capture for
  /// this asset. Design Entities, instances of this class, and variants of this class
  /// that provide much deeper access may all contain this thumbnail image resource 
  /// </summary>
  public virtual void thumbnail(IDesignAsset pIAsset, IDesignResource pThumbnail) {
    adp_csharpPINVOKE.IDesignAssetService_thumbnail__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), IDesignResource.getCPtr(pThumbnail));
  }

  public virtual IDesignResource thumbnail(IDesignAsset pIAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_thumbnail__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    // The resource is wrapped with ownership off; a zero native pointer yields null.
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual void moveThumbnail(IDesignAsset pIAsset, IDesignResource pIThumnailRes) {
    adp_csharpPINVOKE.IDesignAssetService_moveThumbnail(swigCPtr, IDesignAsset.getCPtr(pIAsset), IDesignResource.getCPtr(pIThumnailRes));
  }

  /// <summary>
  /// The relationship runs from pIAssetSource to pIAssetTarget under the type named by spzRelType;
  /// the native boolean is returned, but a pending native exception is rethrown instead.
  /// </summary>
  public virtual bool addRelationship(IDesignAsset pIAssetSource, IDesignAsset pIAssetTarget, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignAssetService_addRelationship(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), IDesignAsset.getCPtr(pIAssetTarget), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeRelationship(IDesignAsset pIAssetSource, IDesignAsset pIAssetTarget, string spzRelType) {
    bool ret = adp_csharpPINVOKE.IDesignAssetService_removeRelationship(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), IDesignAsset.getCPtr(pIAssetTarget), spzRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nExpectedSize is passed through to the native call; the overload without it calls a different
  /// native entry point.
  /// </summary>
  public virtual IDesignResource createRelatedResource(IDesignAsset pIAssetSource, string spzName, string spzType, string spzRelType, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_createRelatedResource__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), spzName, spzType, spzRelType, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    // The pending-exception check runs after the wrapper is built, so a native error still throws
    // even when a pointer came back.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResource createRelatedResource(IDesignAsset pIAssetSource, string spzName, string spzType, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_createRelatedResource__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), spzName, spzType, spzRelType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration enumerateRelatedResources(IDesignAsset pIAssetSource) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_enumerateRelatedResources(swigCPtr, IDesignAsset.getCPtr(pIAssetSource));
    // Enumerations are wrapped without ownership and a zero pointer gives null, so callers check
    // for null before iterating.
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceEnumeration findRelatedResourceByType(IDesignAsset pIAssetSource, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_findRelatedResourceByType(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), spzRelType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration enumerateRelatedEntities(IDesignAsset pIAssetSource) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_enumerateRelatedEntities(swigCPtr, IDesignAsset.getCPtr(pIAssetSource));
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignEntityEnumeration findRelatedEntityByType(IDesignAsset pIAssetSource, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_findRelatedEntityByType(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), spzRelType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegmentEnumeration enumerateRelatedSegments(IDesignAsset pIAssetSource) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_enumerateRelatedSegments(swigCPtr, IDesignAsset.getCPtr(pIAssetSource));
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentEnumeration findRelatedSegmentByType(IDesignAsset pIAssetSource, string spzRelType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_findRelatedSegmentByType(swigCPtr, IDesignAsset.getCPtr(pIAssetSource), spzRelType);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignAsset URIToAsset(IDesignPackage pIPackage, string spzURI) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignAssetService_URIToAsset(swigCPtr, IDesignPackage.getCPtr(pIPackage), spzURI);
    // A zero native result returns null, and the new IDesignAsset wrapper does not own the asset
    // it points to.
    IDesignAsset ret = (cPtr == IntPtr.Zero) ? null : new IDesignAsset(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts in the opposite direction to URIToAsset; unlike it, this call has no
  /// pending-exception check.
  /// </summary>
  public virtual string AssetToURI(IDesignAsset pIAsset) {
    string ret = adp_csharpPINVOKE.IDesignAssetService_AssetToURI(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    return ret;
  }
}

}
