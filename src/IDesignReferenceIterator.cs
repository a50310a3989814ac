/*
 * Wraps a native iterator over design references, forwarding each call through its HandleRef.
 * first, last, current and __ref__ return non-owning IDesignReference wrappers, or null for a zero
 * native pointer, and next, prev and valid return the native boolean unchanged. The wrapper
 * deletes the native iterator on Dispose only while it owns it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceIterator : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the garbage
  /// collector cannot finalize it and free the native iterator mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new wrapper, so two results for the same native reference are distinct
  /// managed objects.
  /// </summary>
  public IDesignReference __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceIterator___ref__(swigCPtr);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    return ret;
  }

  public virtual IDesignReference first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceIterator_first(swigCPtr);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    return ret;
  }

  public virtual IDesignReference last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceIterator_last(swigCPtr);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    return ret;
  }

  public virtual IDesignReference current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceIterator_current(swigCPtr);
    IDesignReference ret = (cPtr == IntPtr.Zero) ? null : new IDesignReference(cPtr, false);
    return ret;
  }

  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceIterator_valid(swigCPtr);
    return ret;
  }

}

}
