/*
 * Wraps a native definition whose native destructor is not reachable from here: instances returned
 * by make and to are created without ownership, and tag returns the definition's tag as a
 * non-owning ITag. In every one of these methods a zero native pointer becomes null.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDefinition : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public IDefinition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forcing ownership on makes Dispose throw MethodAccessException whenever the handle is
  /// non-zero; in that case the handle is not reset and SuppressFinalize is not reached.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      // Only the owned, non-zero case throws; the flag is cleared first, so a second Dispose
      // resets the handle without throwing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.IDefinition_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual bool dirty() {
    // Reading and setting the dirty flag go through two separate native entry points.
    bool ret = adp_csharpPINVOKE.IDefinition_dirty__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void dirty(bool bDirty) {
    adp_csharpPINVOKE.IDefinition_dirty__SWIG_1(swigCPtr, bDirty);
  }

  public static IDefinition make(IRuntime pRT, string pTag, ITagSet pMembers) {
    IntPtr cPtr = adp_csharpPINVOKE.IDefinition_make__SWIG_0(IRuntime.getCPtr(pRT), pTag, ITagSet.getCPtr(pMembers));
    IDefinition ret = (cPtr == IntPtr.Zero) ? null : new IDefinition(cPtr, false);
    return ret;
  }

  public static IDefinition make(IRuntime pRT, string pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDefinition_make__SWIG_1(IRuntime.getCPtr(pRT), pTag);
    IDefinition ret = (cPtr == IntPtr.Zero) ? null : new IDefinition(cPtr, false);
    return ret;
  }

  public static IDefinition to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IDefinition_to(ITag.getCPtr(pTag));
    IDefinition ret = (cPtr == IntPtr.Zero) ? null : new IDefinition(cPtr, false);
    return ret;
  }
}

}
