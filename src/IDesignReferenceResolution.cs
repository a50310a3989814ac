/*
 * Wraps the native resolution base that file, URL and internal resolutions share, and exposes its
 * index, internal URI, owner context and fingerprint. Child getters and create calls wrap native
 * pointers without ownership. toFile, toURL and toInternal ask the native side for a typed view
 * and return null for a zero pointer, so a null check tells the caller whether that view was
 * available. Derived wrappers construct this base with an upcast pointer and share swigCMemOwn
 * with it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceResolution : IDisposable {
  /// <summary>
  /// The pointer as seen through the base type. Derived classes pass in an upcast pointer and keep
  /// their own typed pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived Dispose methods can clear it before calling this Dispose, which then
  /// only zeroes this handle.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignReferenceResolution(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceResolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceResolution() {
    Dispose();
  }

  virtual public void Dispose() {
    // For a derived wrapper this runs last. The flag is already false by then, so no second delete
    // happens here.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceResolution(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  virtual public uint index() {
    uint ret = adp_csharpPINVOKE.IDesignReferenceResolution_index__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index setter makes no pending-exception check.
  /// </summary>
  virtual public void index(uint nIndex) {
    adp_csharpPINVOKE.IDesignReferenceResolution_index__SWIG_1(swigCPtr, nIndex);
  }

  virtual public string internalUri() {
    string ret = adp_csharpPINVOKE.IDesignReferenceResolution_internalUri__SWIG_0(swigCPtr);
    return ret;
  }

  virtual public void internalUri(string zInternalUri) {
    adp_csharpPINVOKE.IDesignReferenceResolution_internalUri__SWIG_1(swigCPtr, zInternalUri);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void removeInternalUri() {
    adp_csharpPINVOKE.IDesignReferenceResolution_removeInternalUri(swigCPtr);
  }

  virtual public IDesignReferenceContext owner() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_owner(swigCPtr);
    // The owner and fingerprint getters and create calls return new non-owning wrappers, or null
    // for a zero pointer.
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceContext createOwner() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_createOwner(swigCPtr);
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

  virtual public void removeOwner() {
    adp_csharpPINVOKE.IDesignReferenceResolution_removeOwner(swigCPtr);
  }

  virtual public IDesignReferenceFingerprint fingerprint() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_fingerprint(swigCPtr);
    IDesignReferenceFingerprint ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFingerprint(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceFingerprint createFingerprint() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_createFingerprint(swigCPtr);
    IDesignReferenceFingerprint ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFingerprint(cPtr, false);
    return ret;
  }

  virtual public void removeFingerprint() {
    adp_csharpPINVOKE.IDesignReferenceResolution_removeFingerprint(swigCPtr);
  }

  virtual public string id() {
    string ret = adp_csharpPINVOKE.IDesignReferenceResolution_id(swigCPtr);
    return ret;
  }

  virtual public string resolutionType() {
    string ret = adp_csharpPINVOKE.IDesignReferenceResolution_resolutionType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning typed wrapper, or null when the native conversion returns zero. Disposing
  /// that wrapper does not delete the native object.
  /// </summary>
  public IDesignReferenceFile toFile() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_toFile(swigCPtr);
    IDesignReferenceFile ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFile(cPtr, false);
    return ret;
  }

  public IDesignReferenceURL toURL() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_toURL(swigCPtr);
    IDesignReferenceURL ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceURL(cPtr, false);
    return ret;
  }

  public IDesignReferenceInternal toInternal() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolution_toInternal(swigCPtr);
    IDesignReferenceInternal ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceInternal(cPtr, false);
    return ret;
  }

}

}
