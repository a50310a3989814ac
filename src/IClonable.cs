/*
 * Wraps a native clonable interface, reached from a tag through to. Its clone method produces a
 * new tag for a given runtime. Like IAttribute, it has no finalizer, and its Dispose throws
 * instead of deleting an owned native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IClonable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IClonable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IClonable obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag clone(IRuntime pRT) {
    IntPtr cPtr = adp_csharpPINVOKE.IClonable_clone(swigCPtr, IRuntime.getCPtr(pRT));
    // The cloned tag is wrapped non-owning, so disposing that wrapper never frees the copy.
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public static IClonable to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IClonable_to(ITag.getCPtr(pTag));
    // Returns null when the native side yields a zero pointer for this tag.
    IClonable ret = (cPtr == IntPtr.Zero) ? null : new IClonable(cPtr, false);
    return ret;
  }

}

}
