/*
 * Stores a native address in a HandleRef so other wrappers can hand it back to native code through
 * getCPtr; lacking Dispose and a finalizer, the class never frees what it points to.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_adp__core__crypto__IProvider__IFactory {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_adp__core__crypto__IProvider__IFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_adp__core__crypto__IProvider__IFactory() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_adp__core__crypto__IProvider__IFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
