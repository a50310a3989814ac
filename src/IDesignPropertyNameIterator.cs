/*
 * Steps through a native sequence of property names. first, last, current and __ref__ hand back
 * IDesignPropertyName wrappers, or null when the native side returns a zero pointer, while next,
 * prev and valid move or test the position. Ownership follows the same rule as the name wrapper:
 * disposing this iterator deletes the native iterator only while it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {

public class IDesignPropertyNameIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignPropertyNameIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignPropertyNameIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// destroy deletes the native iterator whatever ownership it was constructed with, while disown
  /// makes Dispose and the finalizer leave the native iterator alive.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignPropertyNameIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyNameIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignPropertyName __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyNameIterator___ref__(swigCPtr);
    // Each call builds a fresh wrapper with ownership off, so disposing the returned name never
    // deletes the native object.
    IDesignPropertyName ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyName(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyName first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyNameIterator_first(swigCPtr);
    IDesignPropertyName ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyName(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyName last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyNameIterator_last(swigCPtr);
    IDesignPropertyName ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyName(cPtr, false);
    return ret;
  }

  public virtual IDesignPropertyName current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignPropertyNameIterator_current(swigCPtr);
    IDesignPropertyName ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyName(cPtr, false);
    return ret;
  }

  public virtual bool next() {
    // The bool comes straight from the native call; nothing on this side tracks the position or
    // caches the current name.
    bool ret = adp_csharpPINVOKE.IDesignPropertyNameIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyNameIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignPropertyNameIterator_valid(swigCPtr);
    return ret;
  }

}

}
