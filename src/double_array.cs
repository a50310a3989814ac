/*
 * Wraps a native array of doubles. The public constructor allocates nelements of them and owns the
 * block, and getitem and setitem access single elements. cast and frompointer convert between the
 * array and a raw double pointer, the kind DesignPropertyValueData.getDouble takes.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class double_array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal double_array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(double_array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~double_array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_double_array(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public double_array(int nelements) : this(adp_csharpPINVOKE.new_double_array(nelements), true) {
  }

  public double getitem(int index) {
    // This wrapper does no range check of its own. index must lie from 0 to nelements minus 1.
    double ret = adp_csharpPINVOKE.double_array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, double value) {
    adp_csharpPINVOKE.double_array_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = adp_csharpPINVOKE.double_array_cast(swigCPtr);
    // The pointer refers to the same native storage and does not own it, so it is usable only
    // while this array is not disposed.
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    return ret;
  }

  public static double_array frompointer(SWIGTYPE_p_double t) {
    IntPtr cPtr = adp_csharpPINVOKE.double_array_frompointer(SWIGTYPE_p_double.getCPtr(t));
    // Wraps an existing pointer non-owning, so Dispose on the result never frees memory.
    double_array ret = (cPtr == IntPtr.Zero) ? null : new double_array(cPtr, false);
    return ret;
  }

}

}
