using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// <para>A Vertex Buffer provides an efficient rendering mechanism for polygons. Each VertexBuffer may consist of one or more VertexStreams, which hold the reference data pertaining to the cached polygon set. Information such as vertex positions and primitive indexing is generated upon creation of a VertexBuffer to maximize efficiency of per-frame rendering. Each stream is aligned to a 16 byte boundary internally, but it is still advisable to pad the data manually to 16 bytes.</para>
/// 
/// <para>Use Cases:</para>
/// <list type="bullet">
/// <item>Can be mapped to vertex and index buffers within various graphics APIs</item>
/// <item>May be used to store information such as normals, vertex positions, etc.</item>
/// <item>Uses streams to add positions, normals, colors and texture coordinates</item>
/// </list>
/// </summary>

public class VertexBuffer : IDisposable {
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
  public VertexBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(VertexBuffer obj) {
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

  ~VertexBuffer() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      // The same ownership rule as the other wrappers applies: only an owning, non-zero handle is
      // deleted, at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_VertexBuffer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// <para>List of common layouts referenced in the package specification.</para>
/// </summary>

  public enum tLayout {
    /// <summary>
    /// Members are cast to int in declaration order (eUndefined 0 through ePNCT 6), so inserting or
    /// reordering shifts the values native code receives.
    /// </summary>
    eUndefined,
    eFormat,
    eP,
    ePN,
    ePC,
    ePNC,
    ePNCT
  }

/// <summary>
/// <para>Only to be used for package creation.	Creates a VertexBuffer within the specified package and initializes the structure.  Information recorded within is intended for serialization (or graphics rendering) purposes only.</para>
/// 
/// <para>Use Cases:</para>
/// <list type="bullet">
/// <item>Generation of a VertexBuffer from polygon data</item>
/// </list>
/// </summary>

  public VertexBuffer(IDesignPackage pPkg, VertexBuffer.tLayout nLayout, IndexStream.tSemantic nIndexing) : this(adp_csharpPINVOKE.new_VertexBuffer__SWIG_0(IDesignPackage.getCPtr(pPkg), (int)nLayout, (int)nIndexing), true) {
  }

  /// <summary>
  /// Without an indexing argument, the index semantic is left to the native default.
  /// </summary>
  public VertexBuffer(IDesignPackage pPkg, VertexBuffer.tLayout nLayout) : this(adp_csharpPINVOKE.new_VertexBuffer__SWIG_1(IDesignPackage.getCPtr(pPkg), (int)nLayout), true) {
  }

/// <summary>
/// <para>Retrieves the type of layout provided for this buffer.  Streams will be ordered based on this type.</para>
/// </summary>

  public VertexBuffer.tLayout layout() {
    // The cast from int never fails, so an unknown native value yields an undefined tLayout
    // instead of an exception.
    VertexBuffer.tLayout ret = (VertexBuffer.tLayout)adp_csharpPINVOKE.VertexBuffer_layout(swigCPtr);
    return ret;
  }

/// <summary>
/// <para>Retrieves the type of indexing provided for this buffer.</para>
/// </summary>

  public IndexStream.tSemantic indexing() {
    IndexStream.tSemantic ret = (IndexStream.tSemantic)adp_csharpPINVOKE.VertexBuffer_indexing(swigCPtr);
    return ret;
  }

/// <summary>
/// <para>Retrieves the metadata table.</para>
/// </summary>

  public IDesignPropertyTable metadata() {
    IntPtr cPtr = adp_csharpPINVOKE.VertexBuffer_metadata(swigCPtr);
    // The table is wrapped without ownership, so disposing it never frees it; a zero pointer
    // yields null.
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

/// <summary>
/// <para>Retrieves a pointer to the format buffer which holds information regarding how each stream was generated.</para>
/// </summary>

  public SWIGTYPE_p_VertexFormat format() {
    IntPtr cPtr = adp_csharpPINVOKE.VertexBuffer_format(swigCPtr);
    // The format is not owned by the returned wrapper, and a zero pointer yields null.
    SWIGTYPE_p_VertexFormat ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_VertexFormat(cPtr, false);
    return ret;
  }

  public void bbox(SWIGTYPE_p_float pBbox) {
    // The native call writes into the caller's float storage, and its size is not checked on this
    // side.
    adp_csharpPINVOKE.VertexBuffer_bbox(swigCPtr, SWIGTYPE_p_float.getCPtr(pBbox));
  }

  public void update() {
    adp_csharpPINVOKE.VertexBuffer_update(swigCPtr);
  }

}
}
