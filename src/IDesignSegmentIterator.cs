/*
 * Steps through a native sequence of segments. first, last and current return borrowed segment
 * wrappers, while next, prev and valid report movement and position as booleans from native code.
 * Every call goes through the shared pointer, so once Dispose clears it, later calls pass a zero
 * pointer.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignSegmentIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers such as IDesignSegmentEnumeration can clear it during their
  /// own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignSegmentIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignSegmentIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignSegmentIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignSegmentIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignSegment __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentIterator___ref__(swigCPtr);
    // Each call builds a new non-owning wrapper, so two calls for the same segment give distinct
    // C# objects; zero from native code becomes null.
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    return ret;
  }

  public virtual IDesignSegment first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentIterator_first(swigCPtr);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    return ret;
  }

  public virtual IDesignSegment last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentIterator_last(swigCPtr);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    return ret;
  }

  public virtual IDesignSegment current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSegmentIterator_current(swigCPtr);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    return ret;
  }

  public virtual bool next() {
    // The boolean comes straight from native code; this wrapper keeps no position of its own.
    bool ret = adp_csharpPINVOKE.IDesignSegmentIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignSegmentIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignSegmentIterator_valid(swigCPtr);
    return ret;
  }

}

}
