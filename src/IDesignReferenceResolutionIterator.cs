/*
 * Wraps a native cursor over resolutions. first(), last() and current() wrap the resolution the
 * native side returns, without ownership, or give null for a zero pointer. next(), prev() and
 * valid() pass the native bool straight through. Each returned wrapper is a new object, so
 * comparing two wrappers by reference does not compare the native resolutions they point to.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceResolutionIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceResolutionIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceResolutionIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership so that the Dispose call deletes the native iterator.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceResolutionIterator() {
    Dispose();
  }

  /// <summary>
  /// A derived enumeration reaches this method after deleting through its own call and clearing the
  /// flag, so only the handle reset happens here.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceResolutionIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps whatever the native dereference returns, without ownership, or returns null for zero.
  /// </summary>
  public IDesignReferenceResolution __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolutionIterator___ref__(swigCPtr);
    IDesignReferenceResolution ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolution(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceResolution first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_first(swigCPtr);
    IDesignReferenceResolution ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolution(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceResolution last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_last(swigCPtr);
    IDesignReferenceResolution ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolution(cPtr, false);
    return ret;
  }

  virtual public IDesignReferenceResolution current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_current(swigCPtr);
    IDesignReferenceResolution ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceResolution(cPtr, false);
    return ret;
  }

  /// <summary>
  /// None of the cursor calls check for a pending native exception.
  /// </summary>
  virtual public bool next() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_next(swigCPtr);
    return ret;
  }

  virtual public bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_prev(swigCPtr);
    return ret;
  }

  virtual public bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignReferenceResolutionIterator_valid(swigCPtr);
    return ret;
  }

}

}
