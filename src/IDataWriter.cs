/*
 * Wraps a native writer with open, close and availability checks, and can write and commit byte
 * buffers or write a string. It is the writer type that IDataServices.write accepts. It has a
 * finalizer and deletes its native object on Dispose only while it owns it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDataWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDataWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forcing ownership first makes even a wrapper built with ownership false delete its native
  /// object.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn =  false;
  }

  ~IDataWriter() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a repeat
  /// Dispose, including the finalizer's, deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataWriter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool openForWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriter_openForWrite(swigCPtr);
    return ret;
  }

  public virtual bool closeForWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriter_closeForWrite(swigCPtr);
    return ret;
  }

  public virtual bool availableToWrite() {
    bool ret = adp_csharpPINVOKE.IDataWriter_availableToWrite(swigCPtr);
    return ret;
  }

  public virtual uint write(byte[] pBuffer, uint nBytes) {
    uint ret = adp_csharpPINVOKE.IDataWriter_write__SWIG_0(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  /// <summary>
  /// commit passes the same buffer and length pair as write but returns the native bool instead of
  /// a count.
  /// </summary>
  public virtual bool commit(byte[] pBuffer, uint nBytes) {
    bool ret = adp_csharpPINVOKE.IDataWriter_commit(swigCPtr, pBuffer, nBytes);
    return ret;
  }

  /// <summary>
  /// This string overload is not virtual, so unlike the byte[] write a subclass cannot override it.
  /// It calls its own native entry point.
  /// </summary>
  public uint write(string src, uint size) {
    uint ret = adp_csharpPINVOKE.IDataWriter_write__SWIG_1(swigCPtr, src, size);
    return ret;
  }

}

}
