/*
 * Exposes a native index iterator: first, last, current and __ref__ return the index the native
 * side reports as an IDesignIndex created with ownership false, or null when it reports no
 * pointer, and next, prev and valid return the native result unchanged. Disposal deletes the
 * native iterator only while the ownership flag is set.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignIndexIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public IDesignIndexIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IDesignIndexIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose(); 
  }
  
  public void disown() {
    // After disown, Dispose and the finalizer only clear the handle, so native code keeps the
    // iterator after this wrapper is collected.
    swigCMemOwn = false;
  }
  
  ~IDesignIndexIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignIndexIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignIndex __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexIterator___ref__(swigCPtr);
    // __ref__ is not virtual, so the enumeration subclass cannot override it.
    return (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
  }

  public virtual IDesignIndex first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexIterator_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
  }

  public virtual IDesignIndex last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexIterator_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
  }

  public virtual IDesignIndex current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexIterator_current(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
  }

  public virtual bool next() {
    // The result comes straight from the native call; this wrapper keeps no position of its own.
    bool ret = adp_csharpPINVOKE.IDesignIndexIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignIndexIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignIndexIterator_valid(swigCPtr);
    return ret;
  }

}

}
