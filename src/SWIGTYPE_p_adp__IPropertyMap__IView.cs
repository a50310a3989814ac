/*
 * Keeps a native address in a HandleRef only so other wrappers can pass it back through getCPtr;
 * this class neither reads nor releases the native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__IPropertyMap__IView {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__IPropertyMap__IView(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__IPropertyMap__IView() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__IPropertyMap__IView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
