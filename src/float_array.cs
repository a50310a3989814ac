/*
 * Wraps a native array of floats. The public constructor allocates nelements of them and owns the
 * block, and getitem and setitem access single elements. cast and frompointer convert to and from
 * the raw float pointer that DisplayNode.set and get take.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class float_array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal float_array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(float_array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~float_array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_float_array(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public float_array(int nelements) : this(adp_csharpPINVOKE.new_float_array(nelements), true) {
  }

  public float getitem(int index) {
    // This wrapper does no range check of its own. index must lie from 0 to nelements minus 1.
    float ret = adp_csharpPINVOKE.float_array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, float value) {
    adp_csharpPINVOKE.float_array_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_float cast() {
    IntPtr cPtr = adp_csharpPINVOKE.float_array_cast(swigCPtr);
    // The pointer refers to the same native storage and does not own it, so it is usable only
    // while this array is not disposed.
    SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
    return ret;
  }

  public static float_array frompointer(SWIGTYPE_p_float t) {
    IntPtr cPtr = adp_csharpPINVOKE.float_array_frompointer(SWIGTYPE_p_float.getCPtr(t));
    // Wraps an existing pointer non-owning, so Dispose on the result never frees memory.
    float_array ret = (cPtr == IntPtr.Zero) ? null : new float_array(cPtr, false);
    return ret;
  }

}

}
