/*
 * Wraps a native oval shape and exposes its left point and direction as pointer-to-float
 * properties and its radius as a float. Every accessor is a direct call on the native object, so
 * values are never cached in .NET. Disposal deletes the native oval only while this wrapper owns
 * it, then hands control to the ShapeProxy base.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class OvalProxy : ShapeProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by OvalProxyUpcast, while this level keeps cPtr unchanged
  /// for its own native calls.
  /// </summary>
  internal OvalProxy(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.OvalProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OvalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OvalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_OvalProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_float _pLeft {
    set {
      adp_csharpPINVOKE.OvalProxy__pLeft_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.OvalProxy__pLeft_get(swigCPtr);
      // Wrappers returned here never own the native floats; a null native pointer gives null.
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_float _pDirection {
    set {
      adp_csharpPINVOKE.OvalProxy__pDirection_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.OvalProxy__pDirection_get(swigCPtr);
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the pointer properties, the radius is read and written by value.
  /// </summary>
  public float _fRadius {
    set {
      adp_csharpPINVOKE.OvalProxy__fRadius_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.OvalProxy__fRadius_get(swigCPtr);
      return ret;
    } 
  }

  public OvalProxy() : this(adp_csharpPINVOKE.new_OvalProxy(), true) {
  }

}

}
