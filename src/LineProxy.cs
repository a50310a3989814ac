/*
 * Wraps a native line shape for .NET and exposes its origin and direction as pointer-to-float
 * properties. The wrapper holds a pointer to the native object and deletes it on disposal only
 * while it owns it. The ShapeProxy base is built from an upcast form of the same pointer, and
 * Dispose releases this level before passing control to the base.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class LineProxy : ShapeProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of LineProxyUpcast, while swigCPtr keeps cPtr as passed, so each
  /// level holds the pointer form its own native calls use.
  /// </summary>
  internal LineProxy(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.LineProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LineProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LineProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_LineProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_float _pOrigin {
    set {
      adp_csharpPINVOKE.LineProxy__pOrigin_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.LineProxy__pOrigin_get(swigCPtr);
      // A null native pointer yields null; otherwise the wrapper is built without ownership.
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_float _pDirection {
    set {
      adp_csharpPINVOKE.LineProxy__pDirection_set(swigCPtr, SWIGTYPE_p_float.getCPtr(value));
    } 
    get {
      IntPtr cPtr = adp_csharpPINVOKE.LineProxy__pDirection_get(swigCPtr);
      SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
      return ret;
    } 
  }

  public LineProxy() : this(adp_csharpPINVOKE.new_LineProxy(), true) {
  }

}

}
