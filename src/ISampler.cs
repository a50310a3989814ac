/*
 * Wraps a native sampler tied to a tag. make creates one in a runtime from a tag name, a construct
 * tag, an attribute type and, in one overload, a dimension. to recovers a sampler from a tag, and
 * tag goes the other way. Every result is a non-owning wrapper or null. The native sampler can't
 * be deleted from managed code, so an owning wrapper's Dispose throws.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class ISampler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISampler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISampler obj) {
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
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.ISampler_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives back a zero pointer for this tag.
  /// </summary>
  public static ISampler to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.ISampler_to(ITag.getCPtr(pTag));
    ISampler ret = (cPtr == IntPtr.Zero) ? null : new ISampler(cPtr, false);
    return ret;
  }

  public static ISampler make(IRuntime pRT, string pTag, ITag pConstruct, IAttribute.eType nType, uint nDim) {
    IntPtr cPtr = adp_csharpPINVOKE.ISampler_make__SWIG_0(IRuntime.getCPtr(pRT), pTag, ITag.getCPtr(pConstruct), (int)nType, nDim);
    ISampler ret = (cPtr == IntPtr.Zero) ? null : new ISampler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as the overload above without nDim, calling a separate native entry point.
  /// </summary>
  public static ISampler make(IRuntime pRT, string pTag, ITag pConstruct, IAttribute.eType nType) {
    IntPtr cPtr = adp_csharpPINVOKE.ISampler_make__SWIG_1(IRuntime.getCPtr(pRT), pTag, ITag.getCPtr(pConstruct), (int)nType);
    ISampler ret = (cPtr == IntPtr.Zero) ? null : new ISampler(cPtr, false);
    return ret;
  }

}

}
