/*
 * Wraps a native iterator over property values, forwarding each navigation call through its
 * HandleRef. first, last, current and __ref__ return non-owning IDesignPropertyValue wrappers, or
 * null for a zero native pointer, while next, prev and valid pass the native boolean straight
 * back. Dispose deletes the native iterator only while this wrapper owns it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyValueIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can clear it before calling base.Dispose, which stops this level from
  /// deleting the native object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignPropertyValueIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPropertyValueIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After disown, neither Dispose nor the finalizer deletes the native iterator.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPropertyValueIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyValueIterator(swigCPtr);
      }
      // The pointer is zeroed whether or not it was deleted, so a second Dispose call finds a zero
      // handle and deletes nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignPropertyValue __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueIterator___ref__(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueIterator_first(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueIterator_last(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyValue current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyValueIterator_current(swigCPtr);
    IDesignPropertyValue ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyValue(cPtr, false);
    return ret;
  }

  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyValueIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyValueIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyValueIterator_valid(swigCPtr);
    return ret;
  }

}

}
