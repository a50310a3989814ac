/*
 * Wraps a native binding with queries for size, performance and caching, lookups by line and by
 * index, and calls that flush, reset, grow, resize, mark an index dirty or set a watermark. Each
 * method passes its unsigned arguments to the native side unchanged and returns the native result
 * as is. Like the other tag-based wrappers, it has no finalizer, and to() returns an instance with
 * ownership false.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataSourceBinding : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDataSourceBinding(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDataSourceBinding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn =  false;
  }

  /// <summary>
  /// An owned live handle makes this throw MethodAccessException after clearing the flag and before
  /// zeroing the handle, so destroy() throws while the handle is live.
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

  public virtual uint footprint() {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_footprint(swigCPtr);
    return ret;
  }

  public virtual uint performance() {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_performance(swigCPtr);
    return ret;
  }

  public virtual bool caching() {
    bool ret = adp_csharpPINVOKE.IDataSourceBinding_caching(swigCPtr);
    return ret;
  }

  public virtual bool flush() {
    bool ret = adp_csharpPINVOKE.IDataSourceBinding_flush(swigCPtr);
    return ret;
  }

  public virtual bool reset() {
    bool ret = adp_csharpPINVOKE.IDataSourceBinding_reset(swigCPtr);
    return ret;
  }

  /// <summary>
  /// grow and resize return nothing, so the managed side cannot tell whether the native call
  /// succeeded.
  /// </summary>
  public virtual void grow(uint nLines) {
    adp_csharpPINVOKE.IDataSourceBinding_grow(swigCPtr, nLines);
  }

  public virtual void resize(uint nLines) {
    adp_csharpPINVOKE.IDataSourceBinding_resize(swigCPtr, nLines);
  }

  /// <summary>
  /// The watermark argument goes to the native call, and its uint result comes back unchanged.
  /// </summary>
  public virtual uint watermark(uint nWatermark) {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_watermark(swigCPtr, nWatermark);
    return ret;
  }

  public virtual void dirty(uint nIndex) {
    adp_csharpPINVOKE.IDataSourceBinding_dirty(swigCPtr, nIndex);
  }

  public virtual string data(uint nIndex) {
    string ret = adp_csharpPINVOKE.IDataSourceBinding_data(swigCPtr, nIndex);
    return ret;
  }

  public virtual uint block(uint nLine) {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_block(swigCPtr, nLine);
    return ret;
  }

  public virtual uint offset(uint nLine) {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_offset(swigCPtr, nLine);
    return ret;
  }

  public virtual uint height() {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_height(swigCPtr);
    return ret;
  }

  public virtual uint width() {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_width(swigCPtr);
    return ret;
  }

  /// <summary>
  /// One bytes overload takes an index and the other takes none. Each calls its own native entry
  /// point.
  /// </summary>
  public virtual uint bytes(uint nIndex) {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_bytes__SWIG_0(swigCPtr, nIndex);
    return ret;
  }

  public virtual uint bytes() {
    uint ret = adp_csharpPINVOKE.IDataSourceBinding_bytes__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the wrapper has ownership false, so disposing it
  /// never reaches the throwing branch.
  /// </summary>
  public static IDataSourceBinding to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataSourceBinding_to(ITag.getCPtr(pTag));
    IDataSourceBinding ret = (cPtr == IntPtr.Zero) ? null : new IDataSourceBinding(cPtr, false);
    return ret;
  }

}

}
