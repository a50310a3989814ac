/*
 * Wraps a native fingerprint record, with get, set and remove calls for identifier, version and
 * revision strings, and get, create and remove calls for a digest child and an extra child. Each
 * child accessor wraps the returned native pointer in a new wrapper that does not own it, or
 * returns null for a zero pointer. Freeing those children is therefore not done by disposing their
 * wrappers. Ownership of the fingerprint itself follows swigCMemOwn, which is set at construction
 * and changed by destroy() and disown().
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceFingerprint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. Protected so that derived wrappers can read
  /// and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing cMemoryOwn as false leaves the native object's lifetime to other code.
  /// </summary>
  public IDesignReferenceFingerprint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceFingerprint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership so that the Dispose call below deletes the native object, even when the
  /// wrapper was built as non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After this call, Dispose and the finalizer only drop the handle and leave the native object in
  /// place.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceFingerprint() {
    Dispose();
  }

  virtual public void Dispose() {
    // The lock makes the check, the delete and the handle reset one step. A Dispose racing another
    // Dispose deletes at most once, and the zeroed handle turns any later call into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceFingerprint(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  virtual public string identifier() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFingerprint_identifier__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void identifier(string zIdentifier) {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_identifier__SWIG_1(swigCPtr, zIdentifier);
    // String setters check for an exception the native call left pending and rethrow it on the
    // managed side.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void removeIdentifier() {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_removeIdentifier(swigCPtr);
  }

  virtual public string version() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFingerprint_version__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void version(string zVersion) {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_version__SWIG_1(swigCPtr, zVersion);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void removeVersion() {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_removeVersion(swigCPtr);
  }

  virtual public string revision() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFingerprint_revision__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void revision(string zRevision) {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_revision__SWIG_1(swigCPtr, zRevision);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void removeRevision() {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_removeRevision(swigCPtr);
  }

  virtual public IDesignReferenceDigest digest() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFingerprint_digest(swigCPtr);
    // Each call builds a new wrapper over the native digest, and none of these wrappers owns it.
    IDesignReferenceDigest ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceDigest(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceDigest createDigest(string zType, string zValue) {
    // A zero pointer from the native create gives null. A pending native exception is thrown even
    // after a wrapper has been built.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFingerprint_createDigest(swigCPtr, zType, zValue);
    IDesignReferenceDigest ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceDigest(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void removeDigest() {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_removeDigest(swigCPtr);
  }

  virtual public IDesignReferenceExtra extra() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFingerprint_extra(swigCPtr);
    IDesignReferenceExtra ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceExtra(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceExtra createExtra(string zType, string zValue) {
    // Follows the same pattern as createDigest: the returned wrapper does not own the extra, and a
    // pending exception is rethrown.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFingerprint_createExtra(swigCPtr, zType, zValue);
    IDesignReferenceExtra ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceExtra(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public void removeExtra() {
    adp_csharpPINVOKE.IDesignReferenceFingerprint_removeExtra(swigCPtr);
  }

}

}
