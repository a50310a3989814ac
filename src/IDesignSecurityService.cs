/*
 * Wraps a native security service object behind a .NET handle and forwards each call through
 * adp_csharpPINVOKE. Wrapper arguments become raw pointers through their getCPtr helpers, and enum
 * arguments are cast to int. The service protects and unprotects assets with a password byte
 * array, signs using a policy, key, certificate and time, enumerates and validates signatures, and
 * builds signing policies for packages or components. Whether Dispose deletes the native object
 * depends on the ownership flag set at construction and changed by destroy or disown. Shorter
 * overloads call separate native entry points, so defaults for omitted arguments are chosen
 * natively.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignSecurityService : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; false when it only borrows
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignSecurityService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignSecurityService obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null argument rather than
    // C# throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Claiming ownership first makes Dispose delete the native object even when this wrapper was
    // created as a borrower.
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    // After disown, Dispose only clears the handle and leaves the native object alive for whoever
    // else holds it.
    swigCMemOwn = false;
  }

  ~IDesignSecurityService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the native delete, so a second Dispose or the finalizer running
      // later cannot delete the same object twice.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignSecurityService(swigCPtr);
      }
      // Reset in every case, so after Dispose each call passes a zero pointer to native code;
      // SuppressFinalize skips the finalizer because cleanup has already run.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void protectAsset(IDesignAsset pIAsset, byte[] pPasswordProxy, teCipher ePasswordCipher, teCipherMode ePasswordCipherMode) {
    // Both cipher enums are cast to int for the native call, so their numeric values must match
    // what native code expects.
    adp_csharpPINVOKE.IDesignSecurityService_protectAsset__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), pPasswordProxy, (int)ePasswordCipher, (int)ePasswordCipherMode);
  }

  public virtual void protectAsset(IDesignAsset pIAsset, byte[] pPasswordProxy, teCipher ePasswordCipher) {
    adp_csharpPINVOKE.IDesignSecurityService_protectAsset__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), pPasswordProxy, (int)ePasswordCipher);
  }

  public virtual void unprotectAsset(IDesignAsset pIAsset, byte[] pPasswordProxy, IDesignSecurityService.teProtectionScope eScope) {
    adp_csharpPINVOKE.IDesignSecurityService_unprotectAsset__SWIG_0(swigCPtr, IDesignAsset.getCPtr(pIAsset), pPasswordProxy, (int)eScope);
  }

  public virtual void unprotectAsset(IDesignAsset pIAsset, byte[] pPasswordProxy) {
    adp_csharpPINVOKE.IDesignSecurityService_unprotectAsset__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset), pPasswordProxy);
  }

  public virtual bool isProtectedAsset(IDesignAsset pIAsset) {
    bool ret = adp_csharpPINVOKE.IDesignSecurityService_isProtectedAsset(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    return ret;
  }

  public virtual void sign(SWIGTYPE_p_IDesignSigningPolicy rPolicy, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t spPrivateKey, SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t spX509Certificate, W3CTime rSigningTime) {
    adp_csharpPINVOKE.IDesignSecurityService_sign(swigCPtr, SWIGTYPE_p_IDesignSigningPolicy.getCPtr(rPolicy), SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IKey_t.getCPtr(spPrivateKey), SWIGTYPE_p_adp__core__SharedPointerTadp__core__crypto__IX509Certificate_t.getCPtr(spX509Certificate), W3CTime.getCPtr(rSigningTime));
    // The native layer records errors as a pending exception; sign is the only method in this
    // class that checks for one and rethrows it, so the other calls do not surface native errors
    // this way.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_IDesignSignatureEnumeration enumerateSignatures(IDesignPackage pIPackage) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSecurityService_enumerateSignatures__SWIG_0(swigCPtr, IDesignPackage.getCPtr(pIPackage));
    // The enumeration is wrapped without ownership, so disposing it leaves the native enumeration
    // in place; a zero pointer becomes null.
    SWIGTYPE_p_IDesignSignatureEnumeration ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IDesignSignatureEnumeration(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSignatureEnumeration enumerateSignatures(IDesignAsset pIAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignSecurityService_enumerateSignatures__SWIG_1(swigCPtr, IDesignAsset.getCPtr(pIAsset));
    SWIGTYPE_p_IDesignSignatureEnumeration ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_IDesignSignatureEnumeration(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSignature__tValidation validateSignature(SWIGTYPE_p_IDesignSignature pSignature) {
    // Unlike the other results in this class, the validation value is wrapped with true as the
    // ownership argument, and it is not checked for a zero pointer.
    SWIGTYPE_p_IDesignSignature__tValidation ret = new SWIGTYPE_p_IDesignSignature__tValidation(adp_csharpPINVOKE.IDesignSecurityService_validateSignature(swigCPtr, SWIGTYPE_p_IDesignSignature.getCPtr(pSignature)), true);
    return ret;
  }

  public virtual void destroySignature(SWIGTYPE_p_IDesignSignature pSignature) {
    adp_csharpPINVOKE.IDesignSecurityService_destroySignature(swigCPtr, SWIGTYPE_p_IDesignSignature.getCPtr(pSignature));
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createPackagePolicy(IDesignPackage pIPackage, uint nPolicyYear, string zPolicyVersion) {
    // There is no zero check here or in the other policy factories, so a null native result still
    // produces a wrapper holding a zero handle rather than null.
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createPackagePolicy__SWIG_0(swigCPtr, IDesignPackage.getCPtr(pIPackage), nPolicyYear, zPolicyVersion), false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createPackagePolicy(IDesignPackage pIPackage, uint nPolicyYear) {
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createPackagePolicy__SWIG_1(swigCPtr, IDesignPackage.getCPtr(pIPackage), nPolicyYear), false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createPackagePolicy(IDesignPackage pIPackage) {
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createPackagePolicy__SWIG_2(swigCPtr, IDesignPackage.getCPtr(pIPackage)), false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createComponentPolicy(IDesignComponent pIComponent, uint nPolicyYear, string zPolicyVersion) {
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createComponentPolicy__SWIG_0(swigCPtr, IDesignComponent.getCPtr(pIComponent), nPolicyYear, zPolicyVersion), false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createComponentPolicy(IDesignComponent pIComponent, uint nPolicyYear) {
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createComponentPolicy__SWIG_1(swigCPtr, IDesignComponent.getCPtr(pIComponent), nPolicyYear), false);
    return ret;
  }

  public virtual SWIGTYPE_p_IDesignSigningPolicy createComponentPolicy(IDesignComponent pIComponent) {
    SWIGTYPE_p_IDesignSigningPolicy ret = new SWIGTYPE_p_IDesignSigningPolicy(adp_csharpPINVOKE.IDesignSecurityService_createComponentPolicy__SWIG_2(swigCPtr, IDesignComponent.getCPtr(pIComponent)), false);
    return ret;
  }

  /// <summary>
  /// Passed to unprotectAsset as an int; the two-argument overload leaves it out and calls a
  /// different native entry point.
  /// </summary>
  public enum teProtectionScope {
    eTransient = 0,
    ePersistent = 1
  }

}

}
