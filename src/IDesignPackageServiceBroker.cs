/*
 * Wraps the native service broker. Each request method calls its own native entry point with the
 * broker's handle and wraps a non-zero result with the ownership flag false; a zero pointer comes
 * back as null. None of these methods checks SWIGPendingException, unlike loadPackage and
 * createPackage, so a failure appears only as a null return or a later failing call.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Hands out the package services. Each service belongs to the broker and is returned non-owning.
/// </summary>
public class IDesignPackageServiceBroker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer: cMemoryOwn true makes this wrapper responsible for deleting
  /// it, false leaves deletion to whoever created it. The example program obtains its broker
  /// through opczip_Services.Broker rather than through this constructor.
  /// </summary>
  public IDesignPackageServiceBroker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPackageServiceBroker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sets the flag before Dispose, so the native broker is deleted even if this wrapper was built
  /// non-owning. Afterwards the handle is zero, and any further request call passes a null pointer
  /// to native code.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// Only clears the flag. The pointer stays usable, but neither Dispose nor the finalizer will
  /// delete the native broker afterwards, so someone else must.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Runs Dispose on the finalizer thread when the wrapper is collected undisposed, so an owned
  /// broker is still deleted, just at a time the collector chooses.
  /// </summary>
  ~IDesignPackageServiceBroker() {
    Dispose();
  }

  /// <summary>
  /// The lock on the wrapper keeps an explicit Dispose and the finalizer from both reaching the
  /// delete. The handle is zeroed whether or not anything was deleted, so a disposed wrapper never
  /// hands a stale address to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPackageServiceBroker(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Suppressing finalization here is harmless even for a non-owning wrapper, because the
      // finalizer would only repeat a Dispose that now finds a zero handle.
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignPackageLoadingService requestLoadingService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestLoadingService(swigCPtr);
    // Because the flag is false, Dispose on the returned wrapper only zeroes that wrapper's
    // handle; the broker keeps the service, and a later request may return a different wrapper for
    // the same native object.
    IDesignPackageLoadingService ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackageLoadingService(cPtr, false);
    return ret;
  }

  public virtual IDesignPackageStorageService requestStorageService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestStorageService(swigCPtr);
    IDesignPackageStorageService ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackageStorageService(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same shape as the two requests above: the native pointer is wrapped without ownership, and
  /// zero becomes null. This holds for each remaining request method down to
  /// requestReportingService.
  /// </summary>
  public virtual IDesignAssetService requestAssetService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestAssetService(swigCPtr);
    IDesignAssetService ret = (cPtr == IntPtr.Zero) ? null : new IDesignAssetService(cPtr, false);
    return ret;
  }

  public virtual IDesignComponentService requestComponentService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestComponentService(swigCPtr);
    IDesignComponentService ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponentService(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentService requestSegmentService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestSegmentService(swigCPtr);
    IDesignSegmentService ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentService(cPtr, false);
    return ret;
  }

  public virtual IDesignEntityService requestEntityService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestEntityService(swigCPtr);
    IDesignEntityService ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityService(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceService requestResourceService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestResourceService(swigCPtr);
    IDesignResourceService ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceService(cPtr, false);
    return ret;
  }

  public virtual IDesignIndexService requestIndexService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestIndexService(swigCPtr);
    IDesignIndexService ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndexService(cPtr, false);
    return ret;
  }

  public virtual IDesignMetadataService requestMetadataService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestMetadataService(swigCPtr);
    IDesignMetadataService ret = (cPtr == IntPtr.Zero) ? null : new IDesignMetadataService(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceService requestReferenceService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestReferenceService(swigCPtr);
    IDesignReferenceService ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceService(cPtr, false);
    return ret;
  }

  public virtual IDesignSecurityService requestSecurityService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestSecurityService(swigCPtr);
    IDesignSecurityService ret = (cPtr == IntPtr.Zero) ? null : new IDesignSecurityService(cPtr, false);
    return ret;
  }

  public virtual IDesignThreadingService requestThreadingService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestThreadingService(swigCPtr);
    IDesignThreadingService ret = (cPtr == IntPtr.Zero) ? null : new IDesignThreadingService(cPtr, false);
    return ret;
  }

  public virtual IDesignReportingService requestReportingService() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPackageServiceBroker_requestReportingService(swigCPtr);
    IDesignReportingService ret = (cPtr == IntPtr.Zero) ? null : new IDesignReportingService(cPtr, false);
    return ret;
  }

}

}
