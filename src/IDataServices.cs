/*
 * Static entry points that create and release runtimes, bind or include a design package into a
 * runtime, read a tag through an IDataReader, write a tag through an IDataWriter, and resolve,
 * convert or duplicate design resources. Every object these statics return is wrapped with
 * ownership false, or is null for a zero pointer. The parameterless constructor is the only place
 * in this file that wraps an owned native object. eErrorCodes numbers the error kinds.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDataServices : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDataServices(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDataServices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn =  false;
  }

  ~IDataServices() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDataServices(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The runtime is wrapped with ownership false. The static destroy(IRuntime) below is the
  /// matching release call in this class.
  /// </summary>
  public static IRuntime make() {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_make();
    IRuntime ret = (cPtr == IntPtr.Zero) ? null : new IRuntime(cPtr, false);
    return ret;
  }

  public static bool bind(IRuntime pRuntime, IDesignPackage pPkg) {
    bool ret = adp_csharpPINVOKE.IDataServices_bind(IRuntime.getCPtr(pRuntime), IDesignPackage.getCPtr(pPkg));
    return ret;
  }

  public static void destroy(IRuntime pRuntime) {
    adp_csharpPINVOKE.IDataServices_destroy(IRuntime.getCPtr(pRuntime));
  }

  /// <summary>
  /// The one-argument get overload calls a separate native entry point instead of passing a value
  /// for bForce.
  /// </summary>
  public static IRuntime get(IDesignPackage pPkg, bool bForce) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_get__SWIG_0(IDesignPackage.getCPtr(pPkg), bForce);
    IRuntime ret = (cPtr == IntPtr.Zero) ? null : new IRuntime(cPtr, false);
    return ret;
  }

  public static IRuntime get(IDesignPackage pPkg) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_get__SWIG_1(IDesignPackage.getCPtr(pPkg));
    IRuntime ret = (cPtr == IntPtr.Zero) ? null : new IRuntime(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native read becomes null, so callers check the tag before using it.
  /// </summary>
  public static ITag read(IRuntime pRT, IDataReader pReader) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_read(IRuntime.getCPtr(pRT), IDataReader.getCPtr(pReader));
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public static bool write(IDataWriter pWriter, ITag pId) {
    bool ret = adp_csharpPINVOKE.IDataServices_write(IDataWriter.getCPtr(pWriter), ITag.getCPtr(pId));
    return ret;
  }

  public static bool include(IRuntime pRT, IDesignPackage pPkg) {
    bool ret = adp_csharpPINVOKE.IDataServices_include(IRuntime.getCPtr(pRT), IDesignPackage.getCPtr(pPkg));
    return ret;
  }

  /// <summary>
  /// The three overloads drop bForce and then pContentType, and each calls its own native entry
  /// point.
  /// </summary>
  public static IDesignResource URItoResource(IDesignPackage pPkg, string pPath, string pContentType, bool bForce) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_URItoResource__SWIG_0(IDesignPackage.getCPtr(pPkg), pPath, pContentType, bForce);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public static IDesignResource URItoResource(IDesignPackage pPkg, string pPath, string pContentType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_URItoResource__SWIG_1(IDesignPackage.getCPtr(pPkg), pPath, pContentType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public static IDesignResource URItoResource(IDesignPackage pPkg, string pPath) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_URItoResource__SWIG_2(IDesignPackage.getCPtr(pPkg), pPath);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public static IDesignPackage convert(IDesignResource pRes) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_convert(IDesignResource.getCPtr(pRes));
    IDesignPackage ret = (cPtr == IntPtr.Zero) ? null : new IDesignPackage(cPtr, false);
    return ret;
  }

  public static IDesignResource duplicate(IDesignResource pRes) {
    IntPtr cPtr = adp_csharpPINVOKE.IDataServices_duplicate(IDesignResource.getCPtr(pRes));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native object created here is owned, so Dispose or the finalizer deletes it through
  /// delete_IDataServices.
  /// </summary>
  public IDataServices() : this(adp_csharpPINVOKE.new_IDataServices(), true) {
  }

  /// <summary>
  /// The members are numbered 0 through 9 with no gaps.
  /// </summary>
  public enum eErrorCodes {
    eMalformedXML = 0,
    eMalformedBinary = 1,
    eUnavailableTag = 2,
    eMissingAttribute = 3,
    eInvalidAttribute = 4,
    eInvalidTrait = 5,
    eInvalidReference = 6,
    eMissingDeclaration = 7,
    eCannotInterpret = 8,
    eDataFlowError = 9
  }

}

}
