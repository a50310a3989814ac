/*
 * Wraps a native runtime that the make methods elsewhere take as their context. It reports
 * statistics, reads or toggles locking, sets a watermark, flushes, compacts and resets. It also
 * creates, finds, renames and destroys tags by name. Tag results are non-owning ITag wrappers or
 * null. The runtime itself can't be deleted from managed code, and disposing a non-owning wrapper
 * just zeroes its handle.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IRuntime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRuntime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRuntime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// With ownership and a live handle, this throws MethodAccessException after clearing the flag,
  /// leaving the handle set.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Native code fills rStats. An error that native code records during the call is rethrown here
  /// as a managed exception.
  /// </summary>
  public virtual void statistics(Statistics rStats) {
    adp_csharpPINVOKE.IRuntime_statistics(swigCPtr, Statistics.getCPtr(rStats));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool locking() {
    bool ret = adp_csharpPINVOKE.IRuntime_locking__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void locking(bool bLocking) {
    adp_csharpPINVOKE.IRuntime_locking__SWIG_1(swigCPtr, bLocking);
  }

  public virtual int watermark(uint nWatermark) {
    int ret = adp_csharpPINVOKE.IRuntime_watermark(swigCPtr, nWatermark);
    return ret;
  }

  public virtual bool flush() {
    bool ret = adp_csharpPINVOKE.IRuntime_flush(swigCPtr);
    return ret;
  }

  public virtual int compactify() {
    int ret = adp_csharpPINVOKE.IRuntime_compactify(swigCPtr);
    return ret;
  }

  public virtual bool reset() {
    bool ret = adp_csharpPINVOKE.IRuntime_reset(swigCPtr);
    return ret;
  }

  /// <summary>
  /// make and lookup differ only in the native entry point they call; both map a zero pointer to
  /// null.
  /// </summary>
  public virtual ITag make(string pName) {
    IntPtr cPtr = adp_csharpPINVOKE.IRuntime_make(swigCPtr, pName);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag lookup(string pName) {
    IntPtr cPtr = adp_csharpPINVOKE.IRuntime_lookup(swigCPtr, pName);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual bool rename(ITag pTag, string pName) {
    bool ret = adp_csharpPINVOKE.IRuntime_rename(swigCPtr, ITag.getCPtr(pTag), pName);
    return ret;
  }

  public virtual bool destroy(ITag pTag) {
    bool ret = adp_csharpPINVOKE.IRuntime_destroy(swigCPtr, ITag.getCPtr(pTag));
    return ret;
  }

}

}
