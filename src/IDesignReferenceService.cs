/*
 * Wraps a native reference service that creates, finds, removes and lists references on a design
 * asset, keyed by an identifier string. Each call passes the asset as its native handle, zero for
 * null, together with the identifier. Any returned pointer is wrapped without ownership. The
 * string-taking calls rethrow a pending native exception. destroyReference takes a reference
 * wrapper instead of an asset and an identifier.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceService() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned IDesignReference does not own the native reference. A zero pointer comes back as
  /// null, and a pending native exception is thrown after the wrapper is built.
  /// </summary>
  virtual public IDesignReference createReference(IDesignAsset pIAsset, string spzIdentifier) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceService_createReference(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzIdentifier);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as createReference, through the native dependency call.
  /// </summary>
  virtual public IDesignReference createDependency(IDesignAsset pIAsset, string spzIdentifier) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceService_createDependency(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzIdentifier);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void removeReference(IDesignAsset pIAsset, string spzIdentifier) {
    adp_csharpPINVOKE.IDesignReferenceService_removeReference(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzIdentifier);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the reference's native handle. No pending-exception check follows, unlike the calls
  /// that take an asset and an identifier.
  /// </summary>
  virtual public void destroyReference(IDesignReference pIReference) {
    adp_csharpPINVOKE.IDesignReferenceService_destroyReference(swigCPtr, IDesignReference.getCPtr(pIReference));
  }

  virtual public IDesignReference findReference(IDesignAsset pIAsset, string spzIdentifier) {
    // Returns null for a zero pointer, and a pending native exception is still rethrown after the
    // wrapper is built.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceService_findReference(swigCPtr, IDesignAsset.getCPtr(pIAsset), spzIdentifier);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning enumeration wrapper, or null for a zero pointer, with no
  /// pending-exception check.
  /// </summary>
  virtual public IDesignReferenceEnumeration enumerateReferences(IDesignAsset pIAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceService_enumerateReferences(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    IDesignReferenceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceEnumeration(cPtr, false);
    return ret;
  }

}

}
