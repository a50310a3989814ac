/*
 * Wraps a native object tied to tags. make builds one from a runtime, an attribute tag and a
 * sampler tag, to obtains one from a tag, and tag reads a tag back from it.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IEval : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Unlike the service wrappers, this class has no finalizer, so the garbage collector never calls
  /// Dispose on it.
  /// </summary>
  protected bool swigCMemOwn;

  public IEval(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IEval obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // An owning wrapper throws here instead of deleting. The flag is already cleared, so a
        // repeat Dispose skips this branch and resets the handle, and destroy therefore throws for
        // any live handle.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.IEval_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public static IEval to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IEval_to(ITag.getCPtr(pTag));
    // Returns a borrowed wrapper, or null when native code returns zero.
    IEval ret = (cPtr == IntPtr.Zero) ? null : new IEval(cPtr, false);
    return ret;
  }

  public static IEval make(IRuntime pRT, ITag pAttribute, ITag pSampler) {
    IntPtr cPtr = adp_csharpPINVOKE.IEval_make(IRuntime.getCPtr(pRT), ITag.getCPtr(pAttribute), ITag.getCPtr(pSampler));
    IEval ret = (cPtr == IntPtr.Zero) ? null : new IEval(cPtr, false);
    return ret;
  }

}

}
