/*
 * Holds a native pointer as an opaque handle for passing to and from interop calls, without owning
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_tm {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_tm(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_tm() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_tm obj) {
    // Null becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
