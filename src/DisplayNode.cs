/*
 * Wraps a native display node that exposes its package, metadata table, name and root tag. It also
 * exchanges a transform through a float pointer and manages a set of vertex buffers. Every object
 * it returns is a non-owning wrapper, or null when the native pointer is zero. Disposal follows
 * the same swigCMemOwn delete-once rule as the other handle wrappers.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class DisplayNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DisplayNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DisplayNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~DisplayNode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_DisplayNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignPackage package() {
    IntPtr cPtr = adp_csharpPINVOKE.DisplayNode_package(swigCPtr);
    IDesignPackage ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackage(cPtr, false);
    return ret;
  }

  public IDesignPropertyTable metadata() {
    IntPtr cPtr = adp_csharpPINVOKE.DisplayNode_metadata(swigCPtr);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  public string name() {
    string ret = adp_csharpPINVOKE.DisplayNode_name(swigCPtr);
    return ret;
  }

  public ITag root() {
    IntPtr cPtr = adp_csharpPINVOKE.DisplayNode_root(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// pXfo must point to native float storage that the caller allocates, such as float_array.cast().
  /// The transform is exchanged through that storage.
  /// </summary>
  public void set(SWIGTYPE_p_float pXfo) {
    adp_csharpPINVOKE.DisplayNode_set(swigCPtr, SWIGTYPE_p_float.getCPtr(pXfo));
  }

  public void get(SWIGTYPE_p_float pXfo) {
    adp_csharpPINVOKE.DisplayNode_get(swigCPtr, SWIGTYPE_p_float.getCPtr(pXfo));
  }

  public uint buffers() {
    uint ret = adp_csharpPINVOKE.DisplayNode_buffers(swigCPtr);
    return ret;
  }

  public uint add(VertexBuffer pBuffer) {
    // The buffer is passed only by its native pointer. A null buffer is sent as a zero handle.
    uint ret = adp_csharpPINVOKE.DisplayNode_add(swigCPtr, VertexBuffer.getCPtr(pBuffer));
    return ret;
  }

  public void begin() {
    // begin, next, current and remove take no index. Which buffer current returns or remove drops
    // therefore depends on earlier begin and next calls on this node.
    adp_csharpPINVOKE.DisplayNode_begin(swigCPtr);
  }

  public void next() {
    adp_csharpPINVOKE.DisplayNode_next(swigCPtr);
  }

  public VertexBuffer current() {
    IntPtr cPtr = adp_csharpPINVOKE.DisplayNode_current(swigCPtr);
    // The returned buffer wrapper does not own the native buffer.
    VertexBuffer ret = (cPtr == IntPtr.Zero) ? null : new VertexBuffer(cPtr, false);
    return ret;
  }

  public bool remove() {
    bool ret = adp_csharpPINVOKE.DisplayNode_remove(swigCPtr);
    return ret;
  }

}

}
