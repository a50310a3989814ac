/*
 * Holds a native address as an opaque HandleRef with no operations besides getCPtr, which returns
 * a zero handle for a null wrapper; releasing the native object happens nowhere in this class.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__crypto__IX509Certificate__tRep {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__crypto__IX509Certificate__tRep(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__crypto__IX509Certificate__tRep() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__crypto__IX509Certificate__tRep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
