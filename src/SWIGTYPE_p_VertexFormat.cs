/*
 * Carries a native pointer between interop calls as an opaque handle; no code here reads, copies
 * or frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


public class SWIGTYPE_p_VertexFormat {

  private HandleRef swigCPtr;

  internal SWIGTYPE_p_VertexFormat(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_VertexFormat() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_VertexFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
