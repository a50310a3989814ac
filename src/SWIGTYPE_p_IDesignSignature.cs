/*
 * Carries a native address in a HandleRef for handing back to native calls; it has no Dispose or
 * finalizer, so it never frees that address.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_IDesignSignature {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_IDesignSignature(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_IDesignSignature() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_IDesignSignature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
