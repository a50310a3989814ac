/*
 * Wraps a native provider of cryptographic pieces. The ulong queries return capability values for
 * digests, algorithms, ciphers and one cipher's modes. The factory methods return kernels,
 * signers, keys and a certificate for the chosen enum values, which cross to native code as int.
 * Kernel and signer wrappers don't own their pointers, while key and certificate wrappers are
 * built as owners. The finalizer and Dispose share one path that deletes the native provider when
 * this wrapper owns it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Runs Dispose when the collector reclaims a wrapper that was never disposed; SuppressFinalize
  /// in Dispose stops it from running again.
  /// </summary>
  ~IProvider() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before delete_IProvider, and the lock serializes callers, so a
      // repeated or concurrent Dispose can't delete the same native object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IProvider(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ulong digests() {
    ulong ret = adp_csharpPINVOKE.IProvider_digests(swigCPtr);
    return ret;
  }

  public virtual ulong algorithms() {
    ulong ret = adp_csharpPINVOKE.IProvider_algorithms(swigCPtr);
    return ret;
  }

  public virtual ulong ciphers() {
    ulong ret = adp_csharpPINVOKE.IProvider_ciphers(swigCPtr);
    return ret;
  }

  public virtual ulong modes(teCipher eCipher) {
    ulong ret = adp_csharpPINVOKE.IProvider_modes(swigCPtr, (int)eCipher);
    return ret;
  }

  public virtual IKernel digest(teDigest eDigest) {
    IntPtr cPtr = adp_csharpPINVOKE.IProvider_digest(swigCPtr, (int)eDigest);
    // A zero pointer becomes null; otherwise the IKernel is built non-owning, so disposing it
    // leaves the native kernel in place.
    IKernel ret = (cPtr == IntPtr.Zero) ? null : new IKernel(cPtr, false);
    return ret;
  }

  public virtual IKernel algorithm(teAlgorithm eAlgorithm) {
    IntPtr cPtr = adp_csharpPINVOKE.IProvider_algorithm(swigCPtr, (int)eAlgorithm);
    IKernel ret = (cPtr == IntPtr.Zero) ? null : new IKernel(cPtr, false);
    return ret;
  }

  public virtual ISigningKernel signer(teAlgorithm eAlgorithm, teDigest eDigest) {
    IntPtr cPtr = adp_csharpPINVOKE.IProvider_signer(swigCPtr, (int)eAlgorithm, (int)eDigest);
    ISigningKernel ret = (cPtr == IntPtr.Zero) ? null : new ISigningKernel(cPtr, false);
    return ret;
  }

  public virtual IKernel cipher(teCipher eCipher, teCipherMode eMode) {
    IntPtr cPtr = adp_csharpPINVOKE.IProvider_cipher(swigCPtr, (int)eCipher, (int)eMode);
    IKernel ret = (cPtr == IntPtr.Zero) ? null : new IKernel(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t key(teCipher eCipher, teCipherMode eMode) {
    // Unlike the kernel getters, there is no zero-pointer check: the result is always wrapped, and
    // the wrapper is constructed with ownership set to true.
    SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t ret = new SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t(adp_csharpPINVOKE.IProvider_key__SWIG_0(swigCPtr, (int)eCipher, (int)eMode), true);
    return ret;
  }

  public virtual SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t key(teAlgorithm eAlgorithm, tePKIKeyType eKeyType) {
    SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t ret = new SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t(adp_csharpPINVOKE.IProvider_key__SWIG_1(swigCPtr, (int)eAlgorithm, (int)eKeyType), true);
    return ret;
  }

  public virtual SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t x509certificate() {
    SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t ret = new SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t(adp_csharpPINVOKE.IProvider_x509certificate(swigCPtr), true);
    return ret;
  }

}

}
