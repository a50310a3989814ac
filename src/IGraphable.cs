/*
 * Wraps a native object obtained from a tag through to. It reports a child count and connects or
 * disconnects IConnectable children, and each change returns the native boolean.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IGraphable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IGraphable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IGraphable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // With no finalizer and no public native destructor, an owning wrapper throws here;
        // ownership is cleared first, so a second Dispose just resets the handle.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint children() {
    // The count is an unsigned native value, so it is never negative.
    uint ret = adp_csharpPINVOKE.IGraphable_children(swigCPtr);
    return ret;
  }

  public virtual bool connect(IConnectable pKid) {
    // A null child sends a zero pointer; the result is whatever native code returns.
    bool ret = adp_csharpPINVOKE.IGraphable_connect(swigCPtr, IConnectable.getCPtr(pKid));
    return ret;
  }

  public virtual bool disconnect(IConnectable pKid) {
    bool ret = adp_csharpPINVOKE.IGraphable_disconnect(swigCPtr, IConnectable.getCPtr(pKid));
    return ret;
  }

  public static IGraphable to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IGraphable_to(ITag.getCPtr(pTag));
    IGraphable ret = (cPtr == IntPtr.Zero) ? null : new IGraphable(cPtr, false);
    return ret;
  }

}

}
