/*
 * Keeps a native pointer as an opaque handle for handing back to native calls, with no ownership
 * or cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_IDesignSigningPolicy {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IDesignSigningPolicy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IDesignSigningPolicy() {
    // Instances made this way carry a zero pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IDesignSigningPolicy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
