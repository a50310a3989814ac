/*
 * Extends the reader wrapper with a stream that can seek and search from an origin. It keeps its
 * own pointer for stream calls, while IDataReader holds an upcast pointer to the same native
 * object. The reader methods are overridden so that calls made through an IDataReader reference
 * reach the stream entry points. Disposal runs from this class down through base.Dispose().
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataReadStream : IDataReader {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after IDataReadStreamUpcast converts it for the
  /// IDataReader calls, while this class keeps the pointer it was given.
  /// </summary>
  internal IDataReadStream(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDataReadStreamUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDataReadStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDataReadStream() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is shared with IDataReader. Clearing it before base.Dispose() means the native
  /// object is deleted once, here, and the base only zeroes its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataReadStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// eOrigin is passed as its int value, and the ulong result comes straight from the native call.
  /// rfind below does the same.
  /// </summary>
  public virtual ulong rseek(long iOffset, teStreamPosition eOrigin) {
    ulong ret = adp_csharpPINVOKE.IDataReadStream_rseek(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public virtual ulong rfind(long iOffset, teStreamPosition eOrigin) {
    ulong ret = adp_csharpPINVOKE.IDataReadStream_rfind(swigCPtr, iOffset, (int)eOrigin);
    return ret;
  }

  public override bool openForRead() {
    bool ret = adp_csharpPINVOKE.IDataReadStream_openForRead(swigCPtr);
    return ret;
  }

  public override bool closeForRead() {
    bool ret = adp_csharpPINVOKE.IDataReadStream_closeForRead(swigCPtr);
    return ret;
  }

  public override bool availableToRead() {
    bool ret = adp_csharpPINVOKE.IDataReadStream_availableToRead(swigCPtr);
    return ret;
  }

  public override uint read(byte[] pBuffer, uint nBytes) {
    uint ret = adp_csharpPINVOKE.IDataReadStream_read(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  public override bool fill(byte[] pBuffer, uint nBytes) {
    bool ret = adp_csharpPINVOKE.IDataReadStream_fill(swigCPtr, pBuffer, nBytes);
    return ret;
  }

}

}
