/*
 * Manages a native array through the interop layer: the public constructor allocates and owns it,
 * Dispose or the finalizer frees it once, and cast and frompointer convert between the array and a
 * bare pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class void_array : IDisposable {
  /// <summary>
  /// For internal use only.
  /// </summary>

  private HandleRef swigCPtr;
  /// <summary>
  /// For internal use only.
  /// </summary>

  protected bool swigCMemOwn;
/// <summary>
/// For internal use only.
/// </summary>
  internal void_array(IntPtr cPtr, bool cMemoryOwn) {
    // Only owning wrappers call delete_void_array when disposed; non-owning ones just drop the
    // handle.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  internal static HandleRef getCPtr(void_array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~void_array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the flag before the native delete stops a later Dispose, such as the
        // finalizer's, from freeing the array again.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_void_array(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public void_array(int nelements) : this(adp_csharpPINVOKE.new_void_array(nelements), true) {
  }

  public SWIGTYPE_p_void cast() {
    IntPtr cPtr = adp_csharpPINVOKE.void_array_cast(swigCPtr);
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  public static void_array frompointer(SWIGTYPE_p_void t) {
    IntPtr cPtr = adp_csharpPINVOKE.void_array_frompointer(SWIGTYPE_p_void.getCPtr(t));
    // The result does not own the array, so disposing it leaves the memory to its real owner; a
    // zero pointer yields null.
    void_array ret = (cPtr == IntPtr.Zero) ? null : new void_array(cPtr, false);
    return ret;
  }

}
}
