/*
 * Opaque holder for a native address: the internal constructor stores it in a HandleRef, the
 * protected one stores a zero handle, and nothing here deletes the native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__crypto__IKey__tValue {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__crypto__IKey__tValue(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__crypto__IKey__tValue() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__crypto__IKey__tValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
