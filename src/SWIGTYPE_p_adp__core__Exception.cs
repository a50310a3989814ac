/*
 * Opaque HandleRef holder for a native address that is only handed back to native calls via
 * getCPtr; no member deletes or reads the native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__Exception {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__Exception(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__Exception() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__Exception obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
