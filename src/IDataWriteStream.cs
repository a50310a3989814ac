/*
 * Wraps a native write stream: each method forwards its call through adp_csharpPINVOKE with the
 * native pointer held in swigCPtr and returns the native result unchanged. The native object is
 * deleted at most once, by Dispose or the finalizer, and only when this wrapper holds ownership.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

// This class encapsulates writes to some sort of stream.
// No random access tape head control is assumed or guaranteed.
public class IDataWriteStream : IDataWriter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by IDataWriteStreamUpcast, while swigCPtr keeps the
  /// unconverted pointer that every call in this class passes.
  /// </summary>
  internal IDataWriteStream(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDataWriteStreamUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDataWriteStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDataWriteStream() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a repeated Dispose or a later finalizer run
      // skips it; swigCPtr is zeroed even when nothing was owned.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataWriteStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual ulong wseek(long iOffset, teStreamPosition eOrigin) {
    // The origin enum crosses to the native call as its integer value, and the native ulong result
    // is returned as is.
    ulong ret = adp_csharpPINVOKE.IDataWriteStream_wseek(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public virtual ulong wfind(long iOffset, teStreamPosition eOrigin) {
    ulong ret = adp_csharpPINVOKE.IDataWriteStream_wfind(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public override bool openForWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriteStream_openForWrite(swigCPtr);
    return ret;
  }

  public override bool closeForWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriteStream_closeForWrite(swigCPtr);
    return ret;
  }

  public override bool availableToWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriteStream_availableToWrite(swigCPtr);
    return ret;
  }

  public override uint write(byte[] pBuffer, uint nBytes) {
    uint ret = adp_csharpPINVOKE.IDataWriteStream_write(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  public override bool commit(byte[] pBuffer, uint nBytes) {
    bool ret = adp_csharpPINVOKE.IDataWriteStream_commit(swigCPtr, pBuffer, nBytes);
    return ret;
  }
}

}
