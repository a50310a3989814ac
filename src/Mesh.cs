/*
 * Wraps a native mesh built over a VertexBuffer and lets callers step through and append polygon
 * sets. begin, next, current, add and remove all act on the one native pointer held in swigCPtr.
 * The PolygonSet wrappers handed out are built without ownership, so their Dispose leaves the
 * native sets alone, as PolygonSet.Dispose shows.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class Mesh : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Mesh(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Mesh() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Mesh(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A mesh made this way owns its native object, so Dispose or the finalizer deletes it.
  /// </summary>
  public Mesh(VertexBuffer pBuffer) : this(adp_csharpPINVOKE.new_Mesh(VertexBuffer.getCPtr(pBuffer)), true) {
  }

  /// <summary>
  /// begin and next return nothing, so their effect can only be read back through current.
  /// </summary>
  public void begin() {
    adp_csharpPINVOKE.Mesh_begin(swigCPtr);
  }

  public void next() {
    adp_csharpPINVOKE.Mesh_next(swigCPtr);
  }

  public PolygonSet current() {
    IntPtr cPtr = adp_csharpPINVOKE.Mesh_current(swigCPtr);
    // Returns null when the native side gives a null pointer.
    PolygonSet ret = (cPtr == IntPtr.Zero) ? null : new PolygonSet(cPtr, false);
    return ret;
  }

  public PolygonSet add(uint nDegree) {
    IntPtr cPtr = adp_csharpPINVOKE.Mesh_add(swigCPtr, nDegree);
    PolygonSet ret = (cPtr == IntPtr.Zero) ? null : new PolygonSet(cPtr, false);
    return ret;
  }

  public bool remove() {
    bool ret = adp_csharpPINVOKE.Mesh_remove(swigCPtr);
    return ret;
  }

}

}
