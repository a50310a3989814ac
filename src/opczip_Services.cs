/*
 * Static entry points for package services: the service broker, package locators from a filename
 * or a stream, capability bits, package semantics, and per-package settings such as Zip64 and
 * piecing. The instance wrapper itself only manages the lifetime of its native pointer. Most
 * returned objects are wrapped without ownership, so disposing them leaves the native objects
 * alive. Calls that can raise native errors check the pending flag afterwards and rethrow.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class opczip_Services : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public opczip_Services(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(opczip_Services obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Setting ownership before Dispose makes the native object be deleted even if the wrapper was
  /// built as non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~opczip_Services() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_opczip_Services(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static IDesignPackageServiceBroker Broker() {
    // There is no null check here, so a wrapper is returned even if the native broker pointer is
    // zero.
    IDesignPackageServiceBroker ret = new IDesignPackageServiceBroker(adp_csharpPINVOKE.opczip_Services_Broker(), false);
    return ret;
  }

  public static Locator CreatePackageLocator(string zFilename) {
    // The non-owning Locator is built before the pending-error check, so if the call fails, the
    // discarded wrapper's finalizer deletes nothing; callers that must free a returned locator
    // would need destroy().
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageLocator__SWIG_0(zFilename);
    Locator ret = (cPtr == IntPtr.Zero) ? null : new Locator(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Locator CreatePackageLocator(IDataStream rStream) {
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageLocator__SWIG_1(IDataStream.getCPtr(rStream));
    Locator ret = (cPtr == IntPtr.Zero) ? null : new Locator(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Locator CreatePackageLocator(IDataReadStream rReadStream) {
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageLocator__SWIG_2(IDataReadStream.getCPtr(rReadStream));
    Locator ret = (cPtr == IntPtr.Zero) ? null : new Locator(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint Capabilities() {
    uint ret = adp_csharpPINVOKE.opczip_Services_Capabilities();
    return ret;
  }

  /// <summary>
  /// Passes nCapBits straight to the native check and returns its verdict.
  /// </summary>
  public static bool ValidateCapabilities(uint nCapBits) {
    bool ret = adp_csharpPINVOKE.opczip_Services_ValidateCapabilities(nCapBits);
    return ret;
  }

  public static Semantics CreatePackageSemantics(uint nCapBits, Semantics.teLockBehaviors eLockBehaviors) {
    // The lock-behaviour enum is passed as its int value.
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageSemantics__SWIG_0(nCapBits, (int)eLockBehaviors);
    Semantics ret = (cPtr == IntPtr.Zero) ? null : new Semantics(cPtr, false);
    return ret;
  }

  public static Semantics CreatePackageSemantics(uint nCapBits) {
    // The shorter overloads call distinct native entry points rather than filling in arguments on
    // the .NET side.
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageSemantics__SWIG_1(nCapBits);
    Semantics ret = (cPtr == IntPtr.Zero) ? null : new Semantics(cPtr, false);
    return ret;
  }

  public static Semantics CreatePackageSemantics() {
    IntPtr cPtr = adp_csharpPINVOKE.opczip_Services_CreatePackageSemantics__SWIG_2();
    Semantics ret = (cPtr == IntPtr.Zero) ? null : new Semantics(cPtr, false);
    return ret;
  }

  public static bool IncludeDefinitionPackages(IDesignPackage pPkg, string pPath) {
    bool ret = adp_csharpPINVOKE.opczip_Services_IncludeDefinitionPackages(IDesignPackage.getCPtr(pPkg), pPath);
    return ret;
  }

  public static bool RegisterSecurityServiceProvider(SWIGTYPE_p_adp__core__crypto__IProvider__IFactory pFactory) {
    bool ret = adp_csharpPINVOKE.opczip_Services_RegisterSecurityServiceProvider(SWIGTYPE_p_adp__core__crypto__IProvider__IFactory.getCPtr(pFactory));
    return ret;
  }

  public static double DeadSpaceRatio(IDesignPackage pIPackage) {
    double ret = adp_csharpPINVOKE.opczip_Services_DeadSpaceRatio(IDesignPackage.getCPtr(pIPackage));
    return ret;
  }

  public static void UseZip64(IDesignPackage pIPackage) {
    adp_csharpPINVOKE.opczip_Services_UseZip64(IDesignPackage.getCPtr(pIPackage));
  }

  public static tPieceInfo Piecing(IDesignPackage pIPackage) {
    // The only return here wrapped with ownership set, so the tPieceInfo wrapper is responsible
    // for the native object it holds.
    tPieceInfo ret = new tPieceInfo(adp_csharpPINVOKE.opczip_Services_Piecing__SWIG_0(IDesignPackage.getCPtr(pIPackage)), true);
    return ret;
  }

  public static void Piecing(IDesignPackage pIPackage, tPieceInfo oPieceInfo) {
    adp_csharpPINVOKE.opczip_Services_Piecing__SWIG_1(IDesignPackage.getCPtr(pIPackage), tPieceInfo.getCPtr(oPieceInfo));
    // Native errors from applying the piecing settings are rethrown as .NET exceptions.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void BuildConfiguration(SWIGTYPE_p_adp__core__StringPointer rVersion, SWIGTYPE_p_adp__core__StringPointer rDetail) {
    adp_csharpPINVOKE.opczip_Services_BuildConfiguration(SWIGTYPE_p_adp__core__StringPointer.getCPtr(rVersion), SWIGTYPE_p_adp__core__StringPointer.getCPtr(rDetail));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static teFileIdentity IdentifyPackage(Locator pLocator, SWIGTYPE_p_adp__core__StringPointer rVersion) {
    // The native int result is cast to teFileIdentity without range checking, and rVersion is
    // passed as a native string pointer.
    teFileIdentity ret = (teFileIdentity)adp_csharpPINVOKE.opczip_Services_IdentifyPackage(Locator.getCPtr(pLocator), SWIGTYPE_p_adp__core__StringPointer.getCPtr(rVersion));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
