/*
 * Wraps a native file-kind resolution object and reaches each of its properties through
 * adp_csharpPINVOKE calls on a held handle. The wrapper keeps its own typed pointer for its calls,
 * and the base class holds an upcast pointer to the same native object. Create and Cast return
 * wrappers that do not own native memory. Dispose deletes the native object only while the shared
 * swigCMemOwn flag is true, which destroy() can force.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceFile : IDesignReferenceResolution {
  /// <summary>
  /// Pointer to the native object as this type. The base keeps a separately upcast pointer. The
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before the base constructor so the base stores a pointer it can pass to
  /// resolution-level functions. The two pointer values may differ.
  /// </summary>
  internal IDesignReferenceFile(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignReferenceFileUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignReferenceFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignReferenceFile() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      // swigCMemOwn belongs to the base, so clearing it before the delete makes base.Dispose skip
      // its own delete and the native object is freed once. A repeated Dispose finds a zero handle
      // and makes no native call.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceFile(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static IDesignReferenceFile Create(uint nIndex, string zName, IDesignReferenceFile.teType eType, IDesignReferenceTarget pReferenceTarget) {
    // eType crosses as its int value: eSource 0, eProject 1, eAbsolute 2. A null pReferenceTarget
    // goes across as a zero handle through getCPtr.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFile_Create(nIndex, zName, (int)eType, IDesignReferenceTarget.getCPtr(pReferenceTarget));
    // The wrapper is built with ownership false, so disposing it leaves the native object alive
    // unless destroy() is called.
    IDesignReferenceFile ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFile(cPtr, false);
    // An error raised natively is recorded as pending and rethrown here, after the wrapper has
    // been built.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDesignReferenceFile Cast(IDesignReferenceResolution pRes) {
    // A zero native result yields null. Unlike Create, this path makes no pending-exception check.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceFile_Cast(IDesignReferenceResolution.getCPtr(pRes));
    IDesignReferenceFile ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceFile(cPtr, false);
    return ret;
  }

  public virtual string name() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFile_name__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void name(string zName) {
    adp_csharpPINVOKE.IDesignReferenceFile_name__SWIG_1(swigCPtr, zName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IDesignReferenceFile.teType type() {
    IDesignReferenceFile.teType ret = (IDesignReferenceFile.teType)adp_csharpPINVOKE.IDesignReferenceFile_type(swigCPtr);
    return ret;
  }

  public virtual string project() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFile_project__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void project(string zProject) {
    adp_csharpPINVOKE.IDesignReferenceFile_project__SWIG_1(swigCPtr, zProject);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string path() {
    string ret = adp_csharpPINVOKE.IDesignReferenceFile_path__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void path(string zPath) {
    adp_csharpPINVOKE.IDesignReferenceFile_path__SWIG_1(swigCPtr, zPath);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static property backed by a single native value for the whole type, not by any instance.
  /// </summary>
  public static string SzResolutionType {
    set {
      adp_csharpPINVOKE.IDesignReferenceFile_SzResolutionType_set(value);
    } 
    get {
      string ret = adp_csharpPINVOKE.IDesignReferenceFile_SzResolutionType_get();
      return ret;
    } 
  }

  /// <summary>
  /// The members keep the default values 0, 1 and 2 in this order, and these are the values Create
  /// sends and type() casts back. Reordering the members changes what is exchanged with native
  /// code.
  /// </summary>
  public enum teType {
    eSource,
    eProject,
    eAbsolute
  }

}

}
