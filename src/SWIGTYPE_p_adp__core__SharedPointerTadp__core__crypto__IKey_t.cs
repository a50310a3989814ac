/*
 * Holds a native address in a HandleRef without owning it: there is no Dispose or finalizer, so
 * whatever it points to is never freed here, and getCPtr maps a null wrapper to a zero handle.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
