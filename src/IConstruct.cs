/*
 * Wraps a native construct that exposes a tag, an implementation tag and a role string, and
 * creates construct objects or casts tags to them. The static make() and to() return wrappers
 * built with ownership false, or null when the native side returns a zero pointer. Disposing an
 * owned live handle throws instead of deleting it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IConstruct : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IConstruct(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConstruct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn =  false;
  }

  /// <summary>
  /// For an owned, non-null handle, the flag is cleared and MethodAccessException is thrown before
  /// the handle is zeroed. A second Dispose then zeroes it, and destroy() always takes the throwing
  /// branch while the handle is live.
  /// </summary>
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
    IntPtr cPtr = adp_csharpPINVOKE.IConstruct_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag impl() {
    IntPtr cPtr = adp_csharpPINVOKE.IConstruct_impl(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual string role() {
    string ret = adp_csharpPINVOKE.IConstruct_role(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new native object is wrapped with ownership false, and a zero pointer from the native call
  /// becomes null rather than a wrapper around zero.
  /// </summary>
  public static IConstruct make(IRuntime pRT, string pTag, string pRole, ITag pImpl) {
    IntPtr cPtr = adp_csharpPINVOKE.IConstruct_make(IRuntime.getCPtr(pRT), pTag, pRole, ITag.getCPtr(pImpl));
    IConstruct ret = (cPtr == IntPtr.Zero) ? null : new IConstruct(cPtr, false);
    return ret;
  }

  public static IConstruct to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IConstruct_to(ITag.getCPtr(pTag));
    IConstruct ret = (cPtr == IntPtr.Zero) ? null : new IConstruct(cPtr, false);
    return ret;
  }

}

}
