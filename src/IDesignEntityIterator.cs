/*
 * Walks a native sequence of entities. first, last, current and __ref__ return a non-owning
 * IDesignEntity, or null for a zero pointer. next, prev and valid pass back native booleans.
 * Disposal deletes the native iterator only while swigCMemOwn is true.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignEntityIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Subclass Dispose methods clear this flag before calling down, so this class then skips its own
  /// native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignEntityIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignEntityIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignEntityIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignEntityIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Dereferences the iterator in native code; the result is a fresh non-owning wrapper, or null.
  /// </summary>
  public IDesignEntity __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityIterator___ref__(swigCPtr);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper, so two calls give distinct managed objects even for the same
  /// native entity.
  /// </summary>
  public virtual IDesignEntity first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityIterator_first(swigCPtr);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    return ret;
  }

  public virtual IDesignEntity last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityIterator_last(swigCPtr);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    return ret;
  }

  public virtual IDesignEntity current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntityIterator_current(swigCPtr);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The boolean comes straight from native code; the managed side keeps no position of its own.
  /// </summary>
  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignEntityIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignEntityIterator_prev(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No native exception check follows any iterator call in this class.
  /// </summary>
  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignEntityIterator_valid(swigCPtr);
    return ret;
  }

}
}
