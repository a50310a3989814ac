/*
 * Holds a native address as an opaque HandleRef with no methods besides getCPtr, which yields a
 * zero handle for null; nothing in this class frees the native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__IPropertyPrimitive__IView {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__IPropertyPrimitive__IView(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__IPropertyPrimitive__IView() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__IPropertyPrimitive__IView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
