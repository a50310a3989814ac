/*
 * Wraps a native pointer in an opaque handle that is passed between interop calls; it has no
 * Dispose or finalizer, so it never frees that memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_IDesignSignatureEnumeration {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IDesignSignatureEnumeration(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IDesignSignatureEnumeration() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IDesignSignatureEnumeration obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
