/*
 * Walks a native sequence of design resources. first, last, current and __ref__ return non-owning
 * IDesignResource wrappers, or null for a zero pointer. next, prev and valid pass the native
 * boolean through. The cursor lives in the native iterator. A derived enumeration wrapper shares
 * this class's ownership flag, so the native object is deleted only once.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignResourceIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so IDesignResourceEnumeration can clear it before its own delete, which stops this
  /// class from deleting again.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignResourceIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignResourceIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignResourceIterator() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before deleting and zeroing the handle afterwards make repeated calls,
  /// including the one from the finalizer, harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignResourceIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Not virtual and served by its own native entry point, yet it returns the same wrapper type as
  /// current().
  /// </summary>
  public IDesignResource __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceIterator___ref__(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual IDesignResource first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceIterator_first(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual IDesignResource last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceIterator_last(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual IDesignResource current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceIterator_current(swigCPtr);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the cursor moves, and the native bool result is passed through. Call current() to read
  /// the element it now points at.
  /// </summary>
  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignResourceIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignResourceIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignResourceIterator_valid(swigCPtr);
    return ret;
  }

}

}
