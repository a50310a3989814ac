/*
 * Walks a native sequence of reference targets in either direction. first, last and current hand
 * back non-owning IDesignReferenceTarget wrappers, or null for a zero pointer. next, prev and
 * valid return the native boolean unchanged. The position lives in the native iterator, so every
 * wrapper taken from it reads the same cursor. Disposal follows the same ownership-flag pattern as
 * the target wrapper.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceTargetIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived iterator wrappers can clear it before their own delete, which keeps
  /// the base from deleting a second time.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignReferenceTargetIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceTargetIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceTargetIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceTargetIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Not virtual. It calls a separate native entry point from current(), though it yields the same
  /// wrapper type.
  /// </summary>
  public IDesignReferenceTarget __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTargetIterator___ref__(swigCPtr);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so two calls give distinct C# objects even when they point
  /// at the same native target.
  /// </summary>
  public virtual IDesignReferenceTarget first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTargetIterator_first(swigCPtr);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceTarget last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTargetIterator_last(swigCPtr);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceTarget current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceTargetIterator_current(swigCPtr);
    IDesignReferenceTarget ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceTarget(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The cursor is moved on the native side, and the bool it returns comes straight through. Call
  /// current() afterwards to read the element.
  /// </summary>
  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceTargetIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceTargetIterator_prev(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Purely a query. It does not move the cursor.
  /// </summary>
  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceTargetIterator_valid(swigCPtr);
    return ret;
  }

}

}
