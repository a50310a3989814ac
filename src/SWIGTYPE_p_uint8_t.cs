/*
 * Wraps a native pointer as an opaque handle; the constructor that takes a real pointer is
 * internal, and nothing here frees the memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_uint8_t {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_uint8_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_uint8_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_uint8_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
