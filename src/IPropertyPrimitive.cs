/*
 * Wraps a native property-primitive handle: make passes a runtime, a tag string, raw bytes and a
 * value type (sent as int) to native code and returns an INode. view turns a node into a view
 * handle, and the static destroy passes that view back to native code. Results are non-owning
 * wrappers, or null when native code returns a zero pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IPropertyPrimitive : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPropertyPrimitive(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPropertyPrimitive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// An owning wrapper with a live handle cannot release its native object here. The flag is
  /// cleared and MethodAccessException is thrown with the handle still set, so a second call only
  /// zeroes the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_adp__IPropertyPrimitive__IView view(INode pNode) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyPrimitive_view(INode.getCPtr(pNode));
    SWIGTYPE_p_adp__IPropertyPrimitive__IView ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IPropertyPrimitive__IView(cPtr, false);
    return ret;
  }

  public static void destroy(SWIGTYPE_p_adp__IPropertyPrimitive__IView arg0) {
    adp_csharpPINVOKE.IPropertyPrimitive_destroy(SWIGTYPE_p_adp__IPropertyPrimitive__IView.getCPtr(arg0));
  }

  public static INode make(IRuntime pRT, string pTag, byte[] pVal, IDesignProperty.teValueType eValue) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyPrimitive_make(IRuntime.getCPtr(pRT), pTag, pVal, (int)eValue);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

}

}
