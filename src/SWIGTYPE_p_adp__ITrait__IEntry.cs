/*
 * Carries a native address through managed code as an opaque HandleRef; getCPtr returns it or a
 * zero handle for null, and the class never releases it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__ITrait__IEntry {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__ITrait__IEntry(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__ITrait__IEntry() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__ITrait__IEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
