/*
 * Wraps a native UUID object behind a HandleRef and forwards each call to adp_csharpPINVOKE,
 * handing back strings, flags or new wrappers. The swigCMemOwn flag decides whether Dispose
 * deletes the native object, whether Dispose is called directly, through destroy or from the
 * finalizer. disown clears that flag, so this wrapper never deletes the object.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class ADPUUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ADPUUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ADPUUID obj) {
    // A null wrapper becomes a zero handle, so the native call gets a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~ADPUUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete, so a second Dispose, such as one from the
      // finalizer, skips it. The handle is zeroed either way, so any later call passes a null
      // pointer.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ADPUUID(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }



  public ADPUUID() : this(adp_csharpPINVOKE.new_ADPUUID__SWIG_0(), true) {
  }

  public ADPUUID(ADPUUID rUUID) : this(adp_csharpPINVOKE.new_ADPUUID__SWIG_1(ADPUUID.getCPtr(rUUID)), true) {
    // An error raised on the native side is held as pending and is rethrown here as a managed
    // exception once the native call returns.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string uuid(bool bSquash) {
    string ret = adp_csharpPINVOKE.ADPUUID_uuid__SWIG_0(swigCPtr, bSquash);
    return ret;
  }

  public string next(bool bSquash) {
    string ret = adp_csharpPINVOKE.ADPUUID_next__SWIG_0(swigCPtr, bSquash);
    return ret;
  }

  public ADPUUID next() {
    // The returned wrapper owns its native object, so disposing it frees that object.
    ADPUUID ret = new ADPUUID(adp_csharpPINVOKE.ADPUUID_next__SWIG_1(swigCPtr), true);
    return ret;
  }

  public IntPtr uuidBytes() {
    IntPtr ret = adp_csharpPINVOKE.ADPUUID_uuidBytes(swigCPtr);
    return ret;
  }

  public bool uuid(string uuid, bool bRaw) {
    bool ret = adp_csharpPINVOKE.ADPUUID_uuid__SWIG_1(swigCPtr, uuid, bRaw);
    return ret;
  }

  public bool uuid(string uuid) {
    bool ret = adp_csharpPINVOKE.ADPUUID_uuid__SWIG_2(swigCPtr, uuid);
    return ret;
  }

  public static string ToBytes(string pGUID) {
    string ret = adp_csharpPINVOKE.ADPUUID_ToBytes(pGUID);
    return ret;
  }

  public static string ToString(string pGUID) {
    string ret = adp_csharpPINVOKE.ADPUUID_ToString(pGUID);
    return ret;
  }

  public static bool Valid(string pGUID) {
    bool ret = adp_csharpPINVOKE.ADPUUID_Valid(pGUID);
    return ret;
  }

  public static ADPUUID make(string str) {
    ADPUUID ret = new ADPUUID(adp_csharpPINVOKE.ADPUUID_make(str), true);
    return ret;
  }

}

}
