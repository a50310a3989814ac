using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// <para>A VertexEnumerator is used to traverse a VertexBuffer.  In addition to enumeration, it also allows for adding or removing data streams as well.</para>
/// </summary>

public class VertexEnumerator : IDisposable {
  /// <summary>
  /// For internal use only.
  /// </summary>

  private HandleRef swigCPtr;
  /// <summary>
  /// For internal use only.
  /// </summary>

  protected bool swigCMemOwn;
/// <summary>
/// For internal use only.
/// </summary>
  public VertexEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    // Streams and buffers passed in here are not referenced by this wrapper, only their native
    // pointers.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(VertexEnumerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }/// <summary>
/// For internal use only.
/// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }/// <summary>
/// For internal use only.
/// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~VertexEnumerator() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_VertexEnumerator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the buffer's native pointer is kept, so the VertexBuffer wrapper must stay alive and
  /// undisposed while enumerating.
  /// </summary>
  public VertexEnumerator(VertexBuffer pBuf) : this(adp_csharpPINVOKE.new_VertexEnumerator(VertexBuffer.getCPtr(pBuf)), true) {
  }

  public uint streams() {
    uint ret = adp_csharpPINVOKE.VertexEnumerator_streams(swigCPtr);
    return ret;
  }

  public void begin() {
    // Resets the traversal; call it before reading current.
    adp_csharpPINVOKE.VertexEnumerator_begin(swigCPtr);
  }

  public void next() {
    adp_csharpPINVOKE.VertexEnumerator_next(swigCPtr);
  }

  public VertexStream current() {
    IntPtr cPtr = adp_csharpPINVOKE.VertexEnumerator_current(swigCPtr);
    // The returned stream is not owned, so disposing it never frees native data; a zero pointer
    // yields null.
    VertexStream ret = (cPtr == IntPtr.Zero) ? null : new VertexStream(cPtr, false);
    return ret;
  }

  public VertexStream add() {
    IntPtr cPtr = adp_csharpPINVOKE.VertexEnumerator_add(swigCPtr);
    // The new stream is returned without ownership, and null means native code created none.
    VertexStream ret = (cPtr == IntPtr.Zero) ? null : new VertexStream(cPtr, false);
    return ret;
  }

  public bool remove() {
    // The bool is the native outcome, so a removal that did not happen is reported only through
    // false.
    bool ret = adp_csharpPINVOKE.VertexEnumerator_remove(swigCPtr);
    return ret;
  }

}
}
