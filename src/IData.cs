/*
 * Wraps a native data object. It reads the tag, role, type, trait, source and three unsigned
 * counters, sets role and source, and moves content through separate view and array helper
 * objects. Helpers come from the static view() and array(), are passed to cache() or update(), and
 * are released with the matching static destroy overload. All returned wrappers have ownership
 * false, and the class has no finalizer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IData obj) {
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
  /// An owned, live handle makes this throw MethodAccessException after clearing the flag and
  /// before zeroing the handle, so destroy() throws for any live handle.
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
    IntPtr cPtr = adp_csharpPINVOKE.IData_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual string role() {
    string ret = adp_csharpPINVOKE.IData_role__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This setter overload and the getter above each call their own native entry point. C# picks
  /// between them by whether a string argument is given.
  /// </summary>
  public virtual void role(string pRole) {
    adp_csharpPINVOKE.IData_role__SWIG_1(swigCPtr, pRole);
  }

  public virtual ITag type() {
    IntPtr cPtr = adp_csharpPINVOKE.IData_type(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag trait() {
    IntPtr cPtr = adp_csharpPINVOKE.IData_trait(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual string source() {
    string ret = adp_csharpPINVOKE.IData_source__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual uint height() {
    uint ret = adp_csharpPINVOKE.IData_height(swigCPtr);
    return ret;
  }

  public virtual uint bytes() {
    uint ret = adp_csharpPINVOKE.IData_bytes(swigCPtr);
    return ret;
  }

  public virtual uint performance() {
    uint ret = adp_csharpPINVOKE.IData_performance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both cache overloads pass their helper through its getCPtr, and both return the native bool
  /// unchanged.
  /// </summary>
  public virtual bool cache(string pBuf, SWIGTYPE_p_adp__IData__IArray pArray) {
    bool ret = adp_csharpPINVOKE.IData_cache__SWIG_0(swigCPtr, pBuf, SWIGTYPE_p_adp__IData__IArray.getCPtr(pArray));
    return ret;
  }

  public virtual bool cache(SWIGTYPE_p_adp__IData__IView pView) {
    bool ret = adp_csharpPINVOKE.IData_cache__SWIG_1(swigCPtr, SWIGTYPE_p_adp__IData__IView.getCPtr(pView));
    return ret;
  }

  public virtual bool update(SWIGTYPE_p_adp__IData__IView pView) {
    bool ret = adp_csharpPINVOKE.IData_update(swigCPtr, SWIGTYPE_p_adp__IData__IView.getCPtr(pView));
    return ret;
  }

  /// <summary>
  /// resize and append pass nLenght to the native call as is, and the managed side does no range
  /// check.
  /// </summary>
  public virtual bool resize(uint nLenght) {
    bool ret = adp_csharpPINVOKE.IData_resize(swigCPtr, nLenght);
    return ret;
  }

  public virtual bool append(uint nLenght) {
    bool ret = adp_csharpPINVOKE.IData_append(swigCPtr, nLenght);
    return ret;
  }

  public virtual bool source(string pSrc) {
    bool ret = adp_csharpPINVOKE.IData_source__SWIG_1(swigCPtr, pSrc);
    return ret;
  }

  /// <summary>
  /// Each call wraps the native helper with ownership false. The helper is released through the
  /// static destroy(IView) below, not through this wrapper.
  /// </summary>
  public static SWIGTYPE_p_adp__IData__IView view() {
    IntPtr cPtr = adp_csharpPINVOKE.IData_view();
    SWIGTYPE_p_adp__IData__IView ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IData__IView(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_adp__IData__IArray array() {
    IntPtr cPtr = adp_csharpPINVOKE.IData_array();
    SWIGTYPE_p_adp__IData__IArray ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IData__IArray(cPtr, false);
    return ret;
  }

  /// <summary>
  /// These static overloads release a view or an array helper. They share the name destroy with the
  /// instance method but take a helper and leave this object's handle alone.
  /// </summary>
  public static void destroy(SWIGTYPE_p_adp__IData__IView pView) {
    adp_csharpPINVOKE.IData_destroy__SWIG_0(SWIGTYPE_p_adp__IData__IView.getCPtr(pView));
  }

  public static void destroy(SWIGTYPE_p_adp__IData__IArray pArray) {
    adp_csharpPINVOKE.IData_destroy__SWIG_1(SWIGTYPE_p_adp__IData__IArray.getCPtr(pArray));
  }

  /// <summary>
  /// The four make overloads drop trailing strings one at a time: first pSrc, then pRole, then
  /// pTag. Each calls its own native entry point.
  /// </summary>
  public static IData make(IRuntime pRT, ITag pType, string pTag, string pRole, string pSrc) {
    IntPtr cPtr = adp_csharpPINVOKE.IData_make__SWIG_0(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag, pRole, pSrc);
    IData ret = (cPtr == IntPtr.Zero) ? null : new IData(cPtr, false);
    return ret;
  }

  public static IData make(IRuntime pRT, ITag pType, string pTag, string pRole) {
    IntPtr cPtr = adp_csharpPINVOKE.IData_make__SWIG_1(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag, pRole);
    IData ret = (cPtr == IntPtr.Zero) ? null : new IData(cPtr, false);
    return ret;
  }

  public static IData make(IRuntime pRT, ITag pType, string pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IData_make__SWIG_2(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag);
    IData ret = (cPtr == IntPtr.Zero) ? null : new IData(cPtr, false);
    return ret;
  }

  public static IData make(IRuntime pRT, ITag pType) {
    IntPtr cPtr = adp_csharpPINVOKE.IData_make__SWIG_3(IRuntime.getCPtr(pRT), ITag.getCPtr(pType));
    IData ret = (cPtr == IntPtr.Zero) ? null : new IData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null. Otherwise the returned wrapper has ownership false, so
  /// disposing it leaves the data object in place.
  /// </summary>
  public static IData to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IData_to(ITag.getCPtr(pTag));
    IData ret = (cPtr == IntPtr.Zero) ? null : new IData(cPtr, false);
    return ret;
  }

}

}
