/*
 * Holds a native tag pointer in swigCPtr and deletes it through delete_ITag only while swigCMemOwn
 * is set. destroy forces that deletion and disown cancels it. Dispose locks the wrapper, clears
 * the flag before deleting and zeroes the handle, so repeated Dispose calls and the finalizer are
 * harmless.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A named runtime tag. Wrappers handed out by the runtime do not own it.
/// </summary>
public class ITag : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ITag(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ITag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~ITag() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ITag(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
