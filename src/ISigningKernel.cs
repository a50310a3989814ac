/*
 * Extends the kernel wrapper with signing through a data writer, which returns a kernel status,
 * and validation through a data reader, which returns a bool.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class ISigningKernel : IKernel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so each level calls
  /// native code with a pointer of its own type.
  /// </summary>
  internal ISigningKernel(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.ISigningKernelUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISigningKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISigningKernel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ISigningKernel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The base Dispose runs with the shared ownership flag already cleared.
      base.Dispose();
    }
  }

  public virtual IKernel.teStatus sign(IDataWriter pWriter) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.ISigningKernel_sign(swigCPtr, IDataWriter.getCPtr(pWriter));
    return ret;
  }

  public virtual bool validate(IDataReader pReader) {
    bool ret = adp_csharpPINVOKE.ISigningKernel_validate(swigCPtr, IDataReader.getCPtr(pReader));
    return ret;
  }

}

}
