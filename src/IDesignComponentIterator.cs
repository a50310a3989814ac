/*
 * Wraps a native cursor over design components: first, last and current return the component at
 * that position as a non-owning IDesignComponent, or null for a zero pointer, while next, prev and
 * valid return the native boolean for the cursor. The cursor is deleted only when this wrapper
 * owns it.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignComponentIterator : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public IDesignComponentIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignComponentIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignComponentIterator() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership first means a second Dispose or the finalizer will not delete the native
  /// cursor again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignComponentIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads the element through a native entry point separate from current; like the others it never
  /// takes ownership of the component.
  /// </summary>
  public IDesignComponent __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentIterator___ref__(swigCPtr);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call creates a fresh wrapper, so two calls for the same position give distinct .NET
  /// objects over one native component.
  /// </summary>
  public virtual IDesignComponent first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentIterator_first(swigCPtr);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    return ret;
  }

  public virtual IDesignComponent last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentIterator_last(swigCPtr);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    return ret;
  }

  public virtual IDesignComponent current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponentIterator_current(swigCPtr);
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    return ret;
  }

  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignComponentIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignComponentIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignComponentIterator_valid(swigCPtr);
    return ret;
  }
}

}
