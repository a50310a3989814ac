/*
 * Wraps a native reader with open, close, availability, read and fill calls, and is the base class
 * of the stream wrappers. Unlike the tag-based wrappers, it has a finalizer and a Dispose that
 * deletes an owned native object. The ownership flag set at construction therefore decides whether
 * collection frees native memory.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataReader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDataReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDataReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forcing ownership first makes even a wrapper built with cMemoryOwn false delete its native
  /// object.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After disown(), neither Dispose nor the finalizer deletes the native object.
  /// </summary>
  public void disown() {
    swigCMemOwn =  false;
  }

  ~IDataReader() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a repeat Dispose,
  /// including one from the finalizer, deletes nothing. The lock keeps concurrent calls from both
  /// passing the check.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataReader(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool openForRead() {
    bool ret = adp_csharpPINVOKE.IDataReader_openForRead(swigCPtr);
    return ret;
  }

  public virtual bool closeForRead() {
    bool ret = adp_csharpPINVOKE.IDataReader_closeForRead(swigCPtr);
    return ret;
  }

  public virtual bool availableToRead() {
    bool ret = adp_csharpPINVOKE.IDataReader_availableToRead(swigCPtr);
    return ret;
  }

  public virtual uint read(byte[] pBuffer, uint nBytes) {
    uint ret = adp_csharpPINVOKE.IDataReader_read(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  public virtual bool fill(byte[] pBuffer, uint nBytes) {
    bool ret = adp_csharpPINVOKE.IDataReader_fill(swigCPtr, pBuffer, nBytes);
    return ret;
  }

}

}
