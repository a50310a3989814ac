/*
 * Wraps a native reference-target object so C# code can read and change its kind and library flag
 * and reach the parts attached to it. Each call forwards the held native pointer through
 * adp_csharpPINVOKE and wraps any returned pointer in a new C# object. Those returned wrappers do
 * not own their native objects, so disposing them never frees anything. The owner, last and
 * fingerprint parts each come as a get, create and remove trio. A zero pointer from native code
 * becomes null.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceTarget : IDisposable {
  /// <summary>
  /// Native pointer of this object, paired with this wrapper so the wrapper is kept alive while a
  /// native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Derived wrappers read and clear this same flag,
  /// so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership. Every accessor in these files passes false, leaving the native
  /// object's lifetime to the native side.
  /// </summary>
  public IDesignReferenceTarget(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the C#
  /// code throwing.
  /// </summary>
  public static HandleRef getCPtr(IDesignReferenceTarget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership before disposing, so the native object is deleted even when this wrapper was
  /// created as non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After this, Dispose and the finalizer only drop the handle and leave the native object alive.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceTarget() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same native object. Clearing the flag before the
  /// delete and zeroing the handle afterwards turn any later Dispose into a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceTarget(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once the handle is released, the finalizer has nothing left to do, so it is skipped.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No values are given, so C# numbers these 0, 1 and 2 in order, and they must match the native
  /// integers.
  /// </summary>
  public enum teTargetType {
    ePackage,
    eComponent,
    eResource
  }

  public virtual IDesignReferenceTarget.teTargetType type() {
    // The native integer is cast without a range check, so a value other than 0 to 2 produces an
    // unnamed enum value rather than an error.
    IDesignReferenceTarget.teTargetType ret = (IDesignReferenceTarget.teTargetType)adp_csharpPINVOKE.IDesignReferenceTarget_type__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void type(IDesignReferenceTarget.teTargetType eType) {
    adp_csharpPINVOKE.IDesignReferenceTarget_type__SWIG_1(swigCPtr, (int)eType);
  }

  public virtual bool library() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceTarget_library__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void library(bool bLibrary) {
    adp_csharpPINVOKE.IDesignReferenceTarget_library__SWIG_1(swigCPtr, bLibrary);
  }

  public virtual IDesignReferenceContext owner() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_owner(swigCPtr);
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like owner(), but the native side makes the owner. The result is still a non-owning wrapper.
  /// </summary>
  public virtual IDesignReferenceContext createOwner() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_createOwner(swigCPtr);
    IDesignReferenceContext ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceContext(cPtr, false);
    return ret;
  }

  public virtual void removeOwner() {
    adp_csharpPINVOKE.IDesignReferenceTarget_removeOwner(swigCPtr);
  }

  public virtual IDesignReferenceLast last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_last(swigCPtr);
    IDesignReferenceLast ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceLast(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceLast createLast(string zUri) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_createLast(swigCPtr, zUri);
    IDesignReferenceLast ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceLast(cPtr, false);
    // Native errors raised during the call are stored as pending and rethrown here. The wrapper
    // already built is simply dropped.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void removeLast() {
    adp_csharpPINVOKE.IDesignReferenceTarget_removeLast(swigCPtr);
  }

  public virtual IDesignReferenceFingerprint fingerprint() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_fingerprint(swigCPtr);
    IDesignReferenceFingerprint ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFingerprint(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceFingerprint createFingerprint() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_createFingerprint(swigCPtr);
    IDesignReferenceFingerprint ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFingerprint(cPtr, false);
    return ret;
  }

  public virtual void removeFingerprint() {
    adp_csharpPINVOKE.IDesignReferenceTarget_removeFingerprint(swigCPtr);
  }

  public virtual IDesignReferenceResolutionEnumeration enumerateResolutions() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_enumerateResolutions(swigCPtr);
    IDesignReferenceResolutionEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolutionEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the same enumeration type as enumerateResolutions; only the native entry point
  /// differs.
  /// </summary>
  public virtual IDesignReferenceResolutionEnumeration enumerateResolutionsByIndex() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_enumerateResolutionsByIndex(swigCPtr);
    IDesignReferenceResolutionEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolutionEnumeration(cPtr, false);
    return ret;
  }

  public virtual void removeResolution(string zId) {
    adp_csharpPINVOKE.IDesignReferenceTarget_removeResolution(swigCPtr, zId);
    // Checks for a pending native error because the string argument can fail on the native side.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, unlike the other members. A zero pointer from native code yields null.
  /// </summary>
  public IDesignReferenceFile toFile() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTarget_toFile(swigCPtr);
    IDesignReferenceFile ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFile(cPtr, false);
    return ret;
  }

}

}
