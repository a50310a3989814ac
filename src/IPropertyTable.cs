/*
 * Wraps a native property-table handle whose object can't be deleted from managed code. make
 * passes a runtime and tag string to native code and returns an INode, view turns a node into a
 * view handle, and the static destroy passes that view back. Returned wrappers don't own their
 * pointers, so disposing them only zeroes the handle.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IPropertyTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPropertyTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPropertyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forcing ownership before Dispose means a live handle ends in the MethodAccessException below
  /// rather than in a native delete.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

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

  public static SWIGTYPE_p_adp__IPropertyTable__IView view(INode pNode) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyTable_view(INode.getCPtr(pNode));
    SWIGTYPE_p_adp__IPropertyTable__IView ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IPropertyTable__IView(cPtr, false);
    return ret;
  }

  public static void destroy(SWIGTYPE_p_adp__IPropertyTable__IView arg0) {
    adp_csharpPINVOKE.IPropertyTable_destroy(SWIGTYPE_p_adp__IPropertyTable__IView.getCPtr(arg0));
  }

  public static INode make(IRuntime pRT, string pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyTable_make(IRuntime.getCPtr(pRT), pTag);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

}

}
