/*
 * Wraps a native property cursor. first, last, current and __ref__ each return the property at a
 * position as a new non-owning wrapper, or null on a zero pointer. The example program's component
 * loop shows the intended order: first to start, valid to test, current to read, next to advance.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Steps through properties. next, prev and valid report position only as a bool, so read the
/// element with current.
/// </summary>
public class IDesignPropertyIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignPropertyIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPropertyIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPropertyIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the same kind of non-owning wrapper as current; the two differ only in the native
  /// entry point they call.
  /// </summary>
  public IDesignProperty __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyIterator___ref__(swigCPtr);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is non-owning. The example component loop discards it and reads each
  /// element through current instead.
  /// </summary>
  public virtual IDesignProperty first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyIterator_first(swigCPtr);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    return ret;
  }

  public virtual IDesignProperty last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyIterator_last(swigCPtr);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so two calls at one position give two distinct C# objects
  /// for the same native property; compare native state, not references.
  /// </summary>
  public virtual IDesignProperty current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyIterator_current(swigCPtr);
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool is the native result after stepping, and the loop in the example ignores it, relying
  /// on valid() instead.
  /// </summary>
  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyIterator_prev(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The loop condition to test before calling current; once it is false, current's result should
  /// not be used.
  /// </summary>
  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyIterator_valid(swigCPtr);
    return ret;
  }

}

}
