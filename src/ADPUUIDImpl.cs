/*
 * Wraps a native implementation object with the same scheme as ADPUUID: a HandleRef plus an
 * ownership flag that Dispose checks before it deletes the native object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class ADPUUIDImpl : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ADPUUIDImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ADPUUIDImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~ADPUUIDImpl() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ADPUUIDImpl(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ADPUUIDImpl clone() {
    IntPtr cPtr = adp_csharpPINVOKE.ADPUUIDImpl_clone(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper is created without ownership, so Dispose
    // and the finalizer leave the native clone in place, and only destroy() deletes it.
    ADPUUIDImpl ret = (cPtr == IntPtr.Zero) ? null : new ADPUUIDImpl(cPtr, false);
    return ret;
  }

  public virtual string uuid(bool bSquash) {
    string ret = adp_csharpPINVOKE.ADPUUIDImpl_uuid__SWIG_0(swigCPtr, bSquash);
    return ret;
  }

  public virtual string next(bool bSquash) {
    string ret = adp_csharpPINVOKE.ADPUUIDImpl_next(swigCPtr, bSquash);
    return ret;
  }

  public virtual int compare(ADPUUIDImpl rhs) {
    // A null rhs passes a zero handle to the native comparison.
    int ret = adp_csharpPINVOKE.ADPUUIDImpl_compare(swigCPtr, ADPUUIDImpl.getCPtr(rhs));
    return ret;
  }

  public virtual void uuid(string uuid) {
    // This overload returns nothing, unlike the bool-returning setters on ADPUUID, so no success
    // flag reaches the caller.
    adp_csharpPINVOKE.ADPUUIDImpl_uuid__SWIG_1(swigCPtr, uuid);
  }

  public virtual IntPtr uuidBytes() {
    IntPtr ret = adp_csharpPINVOKE.ADPUUIDImpl_uuidBytes(swigCPtr);
    return ret;
  }

}

}
