/*
 * Wraps a native kernel. It is set up by initialize with a block size, an optional key and a mode,
 * then driven by update with a reader and writer, and closed by finalize with a writer. Every step
 * returns a teStatus cast from the native int, and the status names include the ready-to-finalize
 * and already-finalized states.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IKernel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IKernel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IKernel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IKernel(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IKernel.teStatus initialize(uint nUpdateBlockSize, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t spKey, IKernel.teMode eMode) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.IKernel_initialize__SWIG_0(swigCPtr, nUpdateBlockSize, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t.getCPtr(spKey), (int)eMode);
    // Only the overloads that take a key check for a pending native exception, so these can throw,
    // while the block-size-only overload reports only through its status.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IKernel.teStatus initialize(uint nUpdateBlockSize, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t spKey) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.IKernel_initialize__SWIG_1(swigCPtr, nUpdateBlockSize, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t.getCPtr(spKey));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IKernel.teStatus initialize(uint nUpdateBlockSize) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.IKernel_initialize__SWIG_2(swigCPtr, nUpdateBlockSize);
    return ret;
  }

  public virtual IKernel.teStatus update(IDataReader pReader, IDataWriter pWriter) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.IKernel_update(swigCPtr, IDataReader.getCPtr(pReader), IDataWriter.getCPtr(pWriter));
    return ret;
  }

  /// <summary>
  /// This lowercase finalize is an ordinary method that callers invoke; it is not the C# finalizer,
  /// which is ~IKernel.
  /// </summary>
  public virtual IKernel.teStatus finalize(IDataWriter pWriter) {
    IKernel.teStatus ret = (IKernel.teStatus)adp_csharpPINVOKE.IKernel_finalize(swigCPtr, IDataWriter.getCPtr(pWriter));
    return ret;
  }

  /// <summary>
  /// Values overlap: eSign equals eEncrypt (1) and eValidate equals eDecrypt (2), so native code
  /// receives the same int for each pair, and ToString on such a value may show either name.
  /// </summary>
  public enum teMode {
    eDigest = 0,
    eEncrypt = 1,
    eDecrypt = 2,
    eSign = 1,
    eValidate = 2
  }

  /// <summary>
  /// A status cast from an int outside 0 to 3 still compiles and runs; it simply matches none of
  /// these names.
  /// </summary>
  public enum teStatus {
    eFail = 0,
    eOK = 1,
    eReadyToFinalize = 2,
    eAlreadyFinalized = 3
  }

}

}
