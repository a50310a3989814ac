/*
 * Wraps a native address as an opaque HandleRef with no operations of its own; getCPtr returns it,
 * or a zero handle for null, and nothing here releases it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__IAttribute__IEnumeration {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__IAttribute__IEnumeration(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__IAttribute__IEnumeration() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__IAttribute__IEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
