/*
 * Keeps a native address in a HandleRef, which ties the wrapper's lifetime to any native call
 * using it; no member frees the address, and getCPtr gives a zero handle when the wrapper is null.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
