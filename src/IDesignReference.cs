/*
 * Wraps a native design reference, offering its identifier, a dependency flag read and written
 * through two overloads, and a target that can be created by type or fetched. Four static string
 * properties call native getters on every access rather than caching. Targets come back as
 * non-owning wrappers, null when the native pointer is zero.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReference() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      // Only an owning wrapper with a live pointer deletes; the lock serializes an explicit
      // Dispose and the finalizer, and whichever runs second sees a zero handle.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static string kzElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignReference_kzElement_get();
      return ret;
    } 
  }

  public static string kzElementVersion {
    get {
      string ret = adp_csharpPINVOKE.IDesignReference_kzElementVersion_get();
      return ret;
    } 
  }

  public static string kzRefinement {
    get {
      string ret = adp_csharpPINVOKE.IDesignReference_kzRefinement_get();
      return ret;
    } 
  }

  public static string kzDependency {
    get {
      string ret = adp_csharpPINVOKE.IDesignReference_kzDependency_get();
      return ret;
    } 
  }

  public virtual string identifier() {
    string ret = adp_csharpPINVOKE.IDesignReference_identifier(swigCPtr);
    return ret;
  }

  public virtual bool dependency() {
    bool ret = adp_csharpPINVOKE.IDesignReference_dependency__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setter overload; this and the getter above map to separate native entry points.
  /// </summary>
  public virtual void dependency(bool bDependency) {
    adp_csharpPINVOKE.IDesignReference_dependency__SWIG_1(swigCPtr, bDependency);
  }

  /// <summary>
  /// The enum is passed to native code as its int value, so its members have to match the native
  /// numbering.
  /// </summary>
  public virtual IDesignReferenceTarget createTarget(IDesignReferenceTarget.teTargetType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReference_createTarget(swigCPtr, (int)eType);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceTarget target() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReference_target(swigCPtr);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

}

}
