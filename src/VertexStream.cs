using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// <para>Each VertexBuffer manages at least two streams of data.  A vertex stream can be one of four types: vertex positions, normals, colors and texture coordinates.  For each of the available types only one stream is allowed.</para>
/// 
/// <para>Usage:  To retrieve vertex data, position and normal streams are used.  The texture streams are used for storing supplementary polygon content typically used for shading.</para>
/// 
/// <para>Streams are accessed by a VertexEnumerator and can be modified through various functions.</para>
/// </summary>

public class VertexStream : IDisposable {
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
  public VertexStream(IntPtr cPtr, bool cMemoryOwn) {
    // Streams from VertexEnumerator arrive with cMemoryOwn false, so Dispose only drops the
    // handle.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(VertexStream obj) {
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

  ~VertexStream() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      // Only an owning wrapper over a non-zero pointer deletes, and clearing the flag first keeps
      // that to one delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_VertexStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint stride() {
    uint ret = adp_csharpPINVOKE.VertexStream_stride(swigCPtr);
    return ret;
  }

/// <summary>
/// <para>Retrieves the total number of vertices described by this stream.</para>
/// </summary>

  public uint vertices() {
    uint ret = adp_csharpPINVOKE.VertexStream_vertices(swigCPtr);
    return ret;
  }

  public bool source(string pPath) {
    // The bool is the native result, and no exception is raised when the path cannot be used.
    bool ret = adp_csharpPINVOKE.VertexStream_source(swigCPtr, pPath);
    return ret;
  }

  /// <summary>
  /// The shorter overloads leave nFrom and nTo to native defaults; the uint result comes straight
  /// from native code.
  /// </summary>
  public uint read(string pDest, uint nFrom, uint nTo) {
    uint ret = adp_csharpPINVOKE.VertexStream_read__SWIG_0(swigCPtr, pDest, nFrom, nTo);
    return ret;
  }

  public uint read(string pDest, uint nFrom) {
    uint ret = adp_csharpPINVOKE.VertexStream_read__SWIG_1(swigCPtr, pDest, nFrom);
    return ret;
  }

  public uint read(string pDest) {
    uint ret = adp_csharpPINVOKE.VertexStream_read__SWIG_2(swigCPtr, pDest);
    return ret;
  }

/// <summary>
/// <para>Writes up to a specified number of entries into a stream.</para>
/// 
/// <para>Use Cases:</para>
/// <list type="bullet">
/// <item>Polygon editing</item>
/// </list>
/// </summary>

  public uint write(string pRaw, uint nEntries) {
    // Because up to nEntries are written, the returned count can be smaller than requested and
    // should be checked.
    uint ret = adp_csharpPINVOKE.VertexStream_write(swigCPtr, pRaw, nEntries);
    return ret;
  }

}
}
