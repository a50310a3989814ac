/*
 * Wraps a native attribute that exposes its tag, value type, dimension and an enumeration object.
 * The static to and make methods obtain one from a tag or a runtime. Every attribute these methods
 * return is non-owning, and the class has no finalizer. A native attribute cannot be deleted from
 * managed code: Dispose throws when the wrapper owns a live pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IAttribute : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // The flag is cleared before throwing, so a second Dispose on the same wrapper skips this
        // branch and just clears the handle. destroy on a live wrapper always reaches this throw.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.IAttribute_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual IAttribute.eType type() {
    // The native int is cast straight to eType, so a value outside the declared members still
    // converts without error.
    IAttribute.eType ret = (IAttribute.eType)adp_csharpPINVOKE.IAttribute_type(swigCPtr);
    return ret;
  }

  public virtual uint dim() {
    uint ret = adp_csharpPINVOKE.IAttribute_dim(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_adp__IAttribute__IEnumeration enumeration() {
    IntPtr cPtr = adp_csharpPINVOKE.IAttribute_enumeration(swigCPtr);
    SWIGTYPE_p_adp__IAttribute__IEnumeration ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IAttribute__IEnumeration(cPtr, false);
    return ret;
  }

  public static IAttribute to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IAttribute_to(ITag.getCPtr(pTag));
    IAttribute ret = (cPtr == IntPtr.Zero) ? null : new IAttribute(cPtr, false);
    return ret;
  }

  public static IAttribute make(IRuntime pRT, string pTag, IAttribute.eType nType, uint nDim) {
    // This overload passes nDim explicitly. The other overload leaves the dimension to the native
    // side.
    IntPtr cPtr = adp_csharpPINVOKE.IAttribute_make__SWIG_0(IRuntime.getCPtr(pRT), pTag, (int)nType, nDim);
    IAttribute ret = (cPtr == IntPtr.Zero) ? null : new IAttribute(cPtr, false);
    return ret;
  }

  public static IAttribute make(IRuntime pRT, string pTag, IAttribute.eType nType) {
    IntPtr cPtr = adp_csharpPINVOKE.IAttribute_make__SWIG_1(IRuntime.getCPtr(pRT), pTag, (int)nType);
    IAttribute ret = (cPtr == IntPtr.Zero) ? null : new IAttribute(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Members take values from 0 upward and reach native code as int, so their order sets what is
  /// sent. For example, eBool is 2.
  /// </summary>
  public enum eType {
    eUnknown,
    eEnum,
    eBool,
    eInt8,
    eUint8,
    eInt16,
    eUint16,
    eInt32,
    eUint32,
    eInt64,
    eUint64,
    eScalar,
    eDouble,
    eUnicode,
    eBytes,
    eNbOfTypes
  }

}

}
