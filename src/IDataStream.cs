/*
 * Adds open, close, truncate and conversion to a write stream on top of the read stream wrapper.
 * One native object is thus reached through three handles: this class's pointer, the
 * IDataReadStream pointer and the IDataReader pointer, each made by an upcast. Every read-side
 * method is overridden again, so calls through a base-typed reference still reach the IDataStream
 * entry points.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataStream : IDataReadStream {
  private HandleRef swigCPtr;

  /// <summary>
  /// IDataStreamUpcast converts the pointer for IDataReadStream, whose constructor upcasts it again
  /// for IDataReader.
  /// </summary>
  internal IDataStream(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDataStreamUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDataStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDataStream() {
    Dispose();
  }

  /// <summary>
  /// Only this most-derived Dispose deletes the native object. It clears swigCMemOwn before
  /// base.Dispose(), so the two base classes just zero their handles. The finalizers of all three
  /// levels call this same override, and after the first pass nothing is left to delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool open() {
    bool ret = adp_csharpPINVOKE.IDataStream_open(swigCPtr);
    return ret;
  }

  public virtual bool close() {
    bool ret = adp_csharpPINVOKE.IDataStream_close(swigCPtr);
    return ret;
  }

  public virtual bool truncate() {
    bool ret = adp_csharpPINVOKE.IDataStream_truncate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overridden read-side methods call IDataStream entry points with this class's own pointer,
  /// not with the upcast pointers held by the base classes.
  /// </summary>
  public override ulong rseek(long iOffset, teStreamPosition eOrigin) {
    ulong ret = adp_csharpPINVOKE.IDataStream_rseek(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public override ulong rfind(long iOffset, teStreamPosition eOrigin) {
    ulong ret = adp_csharpPINVOKE.IDataStream_rfind(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public override bool openForRead() {
    bool ret = adp_csharpPINVOKE.IDataStream_openForRead(swigCPtr);
    return ret;
  }

  public override bool closeForRead() {
    bool ret = adp_csharpPINVOKE.IDataStream_closeForRead(swigCPtr);
    return ret;
  }

  public override bool availableToRead() {
    bool ret = adp_csharpPINVOKE.IDataStream_availableToRead(swigCPtr);
    return ret;
  }

  public override uint read(byte[] pBuffer, uint nBytes) {
    uint ret = adp_csharpPINVOKE.IDataStream_read(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  public override bool fill(byte[] pBuffer, uint nBytes) {
    bool ret = adp_csharpPINVOKE.IDataStream_fill(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  /// <summary>
  /// The returned write stream is wrapped with ownership false, and a zero native pointer gives
  /// null.
  /// </summary>
  public IDataWriteStream toWriteStream() {
    IntPtr cPtr = adp_csharpPINVOKE.IDataStream_toWriteStream(swigCPtr);
    IDataWriteStream ret = (cPtr == IntPtr.Zero) ? null : new IDataWriteStream(cPtr, false);
    return ret;
  }

}

}
