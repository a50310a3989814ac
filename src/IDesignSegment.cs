/*
 * Wraps a native segment as a kind of design asset. It exposes the segment's static element and
 * refinement names, a cast from any asset, and a conversion to a folder.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignSegment : IDesignAsset {
  /// <summary>
  /// Holds the segment's own pointer, while the base class receives the upcast pointer from
  /// IDesignSegmentUpcast, so each layer passes the pointer type its native calls expect.
  /// </summary>
  private HandleRef swigCPtr;

  internal IDesignSegment(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignSegmentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignSegment() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the inherited ownership flag before base.Dispose runs stops the base from
        // deleting the same native object again.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignSegment(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string kzElement { get {
    string ret = adp_csharpPINVOKE.IDesignSegment_kzElement_get();
    return ret;
  } }

  public static string kzElementVersion { get {
    string ret = adp_csharpPINVOKE.IDesignSegment_kzElementVersion_get();
    return ret;
  } }

  public static string kzRefinement { get {
    string ret = adp_csharpPINVOKE.IDesignSegment_kzRefinement_get();
    return ret;
  } }

  public static IDesignSegment Cast(IDesignAsset pAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegment_Cast(IDesignAsset.getCPtr(pAsset));
    // A zero pointer from the native cast yields null; otherwise the result is a borrowed wrapper
    // that Dispose will not delete.
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    return ret;
  }

  public IDesignFolder toDesignFolder() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegment_toDesignFolder(swigCPtr);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    return ret;
  }

}

}
