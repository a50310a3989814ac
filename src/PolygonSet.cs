/*
 * Wraps a native polygon set, giving access to its index stream and tag attributes and attaching a
 * tag through decorate. Sets handed out by Mesh are built without ownership, so their Dispose only
 * clears the handle. destroy forces deletion, and disown prevents it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class PolygonSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PolygonSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PolygonSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forcing the flag true means a set obtained from Mesh would be deleted natively here.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~PolygonSet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_PolygonSet(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IndexStream idx() {
    IntPtr cPtr = adp_csharpPINVOKE.PolygonSet_idx(swigCPtr);
    // Both accessors build non-owning wrappers and give null when the native pointer is null.
    IndexStream ret = (cPtr == IntPtr.Zero) ? null : new IndexStream(cPtr, false);
    return ret;
  }

  public bool decorate(ITag pTag) {
    bool ret = adp_csharpPINVOKE.PolygonSet_decorate(swigCPtr, ITag.getCPtr(pTag));
    return ret;
  }

  public ITag attributes() {
    IntPtr cPtr = adp_csharpPINVOKE.PolygonSet_attributes(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

}

}
