/*
 * Wraps a native ellipse shape whose center, major and minor values and rotation are read and
 * written as fields through native accessors. It derives from ShapeProxy. The base receives an
 * upcast pointer, while this class keeps its own pointer for the ellipse-specific calls.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class EllipseProxy : ShapeProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by EllipseProxyUpcast, so the base and derived handles for
  /// one object need not hold the same value.
  /// </summary>
  internal EllipseProxy(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.EllipseProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EllipseProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EllipseProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is inherited, so clearing it here before base.Dispose runs means the base sees
      // the flag already false.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_EllipseProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_float _pCenter {
    set {
      adp_csharpPINVOKE.EllipseProxy__pCenter_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.EllipseProxy__pCenter_get(swigCPtr);
      // The center comes back as a non-owning float pointer into the native ellipse.
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public float _fMajor {
    set {
      adp_csharpPINVOKE.EllipseProxy__fMajor_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.EllipseProxy__fMajor_get(swigCPtr);
      return ret;
    } 
  }

  public float _fMinor {
    set {
      adp_csharpPINVOKE.EllipseProxy__fMinor_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.EllipseProxy__fMinor_get(swigCPtr);
      return ret;
    } 
  }

  public float _fRotation {
    set {
      adp_csharpPINVOKE.EllipseProxy__fRotation_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.EllipseProxy__fRotation_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native ellipse that this wrapper owns and deletes on Dispose.
  /// </summary>
  public EllipseProxy() : this(adp_csharpPINVOKE.new_EllipseProxy(), true) {
  }

}

}
