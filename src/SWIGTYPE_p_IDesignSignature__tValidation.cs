/*
 * Carries a native pointer between interop calls as an opaque handle and never releases the memory
 * it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_IDesignSignature__tValidation {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IDesignSignature__tValidation(IntPtr cPtr, bool futureUse) {
    // Naming this wrapper in the HandleRef keeps it reachable until a native call using the handle
    // returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IDesignSignature__tValidation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IDesignSignature__tValidation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
