/*
 * A Locator backed by a data stream. It is built over either an IDataStream or an IDataReadStream
 * and can hand back the stream it wraps. Disposal deletes the native object at this level first
 * and then lets Locator.Dispose zero its handle.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class PackageStream : Locator {
  private HandleRef swigCPtr;

  internal PackageStream(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.PackageStreamUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PackageStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PackageStream() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // swigCMemOwn is cleared before deleting, so the later Locator.Dispose sees false and does
      // not delete again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_PackageStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PackageStream(IDataStream rStream) : this(adp_csharpPINVOKE.new_PackageStream__SWIG_0(IDataStream.getCPtr(rStream)), true) {
    // Each constructor rethrows any native error recorded while building the stream.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PackageStream(IDataReadStream rReadStream) : this(adp_csharpPINVOKE.new_PackageStream__SWIG_1(IDataReadStream.getCPtr(rReadStream)), true) {
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDataStream getDataStream() {
    IntPtr cPtr = adp_csharpPINVOKE.PackageStream_getDataStream(swigCPtr);
    // Returns null for a null native pointer; otherwise the wrapper is built without ownership, so
    // this PackageStream keeps whatever ownership it has of the stream.
    IDataStream ret = (cPtr == IntPtr.Zero) ? null : new IDataStream(cPtr, false);
    return ret;
  }

  public IDataReadStream getDataReadStream() {
    IntPtr cPtr = adp_csharpPINVOKE.PackageStream_getDataReadStream(swigCPtr);
    IDataReadStream ret = (cPtr == IntPtr.Zero) ? null : new IDataReadStream(cPtr, false);
    return ret;
  }

}

}
