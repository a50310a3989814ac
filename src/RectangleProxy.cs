/*
 * Wraps a native rectangle shape and exposes its lower-left corner as a pointer-to-float property
 * and its width, height and rotation as floats. Every property reads or writes the native object
 * directly, so nothing is cached on the .NET side. Disposal deletes the native rectangle only
 * while this wrapper owns it, then passes control to ShapeProxy.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class RectangleProxy : ShapeProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer from RectangleProxyUpcast, while this class keeps cPtr unchanged
  /// for its own property calls.
  /// </summary>
  internal RectangleProxy(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.RectangleProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RectangleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_RectangleProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_float _pLowerLeft {
    set {
      adp_csharpPINVOKE.RectangleProxy__pLowerLeft_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.RectangleProxy__pLowerLeft_get(swigCPtr);
      // The returned wrapper never owns the native floats; a null native pointer yields null.
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Width, height and rotation pass straight through as floats with no checks on the .NET side.
  /// </summary>
  public float _fWidth {
    set {
      adp_csharpPINVOKE.RectangleProxy__fWidth_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.RectangleProxy__fWidth_get(swigCPtr);
      return ret;
    } 
  }

  public float _fHeight {
    set {
      adp_csharpPINVOKE.RectangleProxy__fHeight_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.RectangleProxy__fHeight_get(swigCPtr);
      return ret;
    } 
  }

  public float _fRotation {
    set {
      adp_csharpPINVOKE.RectangleProxy__fRotation_set(swigCPtr, value);
    } 
    get {
      float ret = adp_csharpPINVOKE.RectangleProxy__fRotation_get(swigCPtr);
      return ret;
    } 
  }

  public RectangleProxy() : this(adp_csharpPINVOKE.new_RectangleProxy(), true) {
  }

}

}
