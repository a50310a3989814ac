/*
 * Wraps a native internal-URI resolution, which Create builds from an index, a URI string and a
 * target, or which Cast obtains from a general resolution. The wrapper holds its own typed pointer
 * while the base holds the upcast one. Because the ownership flag is shared with the base, Dispose
 * deletes the native object once. SzResolutionType reads and writes one static native string.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceInternal : IDesignReferenceResolution {
  private HandleRef swigCPtr;

  internal IDesignReferenceInternal(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignReferenceInternalUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignReferenceInternal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignReferenceInternal() {
    Dispose();
  }

  /// <summary>
  /// Clearing the shared flag before base.Dispose stops the base from deleting the same object
  /// again through its upcast pointer.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceInternal(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static IDesignReferenceInternal Create(uint nIndex, string zInternalUri, IDesignReferenceTarget pReferenceTarget) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceInternal_Create(nIndex, zInternalUri, IDesignReferenceTarget.getCPtr(pReferenceTarget));
    // As in IDesignReferenceFile.Create, the result does not own its native object. A null
    // pReferenceTarget is sent as a zero handle.
    IDesignReferenceInternal ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceInternal(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDesignReferenceInternal Cast(IDesignReferenceResolution pRes) {
    // Returns null for a zero native result, with no pending-exception check.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceInternal_Cast(IDesignReferenceResolution.getCPtr(pRes));
    IDesignReferenceInternal ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceInternal(cPtr, false);
    return ret;
  }

  public static string SzResolutionType {
    set {
      adp_csharpPINVOKE.IDesignReferenceInternal_SzResolutionType_set(value);
    } 
    get {
      string ret = adp_csharpPINVOKE.IDesignReferenceInternal_SzResolutionType_get();
      return ret;
    } 
  }

}

}
