using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// Properties read and write the native struct directly, and no managed copy of the fields is kept.
/// </summary>
public class tPieceInfo : IDisposable {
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
  public tPieceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(tPieceInfo obj) {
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

  ~tPieceInfo() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_tPieceInfo(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// <para>Type of chunking defining how to split the stream into multiple pieces.</para>
/// </summary>

  public tePieceBehavior ePieceBehavior {
    set {
      // The enum travels as an int, so its member values must match the native enumeration.
      adp_csharpPINVOKE.tPieceInfo_ePieceBehavior_set(swigCPtr, (int)value);
    } 
    get {
      tePieceBehavior ret = (tePieceBehavior)adp_csharpPINVOKE.tPieceInfo_ePieceBehavior_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// <para>Size in bytes of each piece being requested.</para>
/// </summary>

  public int nPieceSize {
    set {
      // Nothing is range-checked here, so zero or negative sizes reach native code unchanged.
      adp_csharpPINVOKE.tPieceInfo_nPieceSize_set(swigCPtr, value);
    } 
    get {
      int ret = adp_csharpPINVOKE.tPieceInfo_nPieceSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native struct that this wrapper owns and frees on Dispose.
  /// </summary>
  public tPieceInfo() : this(adp_csharpPINVOKE.new_tPieceInfo(), true) {
  }

}
}
