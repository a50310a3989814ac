/*
 * Wraps a native receiver that tasks are submitted to; an owning wrapper deletes the native object
 * on Dispose or finalization.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IReceiver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IReceiver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IReceiver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IReceiver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // The flag is cleared before delete_IReceiver, so the finalizer and an explicit Dispose,
        // serialized by the lock, delete at most once.
        adp_csharpPINVOKE.delete_IReceiver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void submit(Task pTask) {
    adp_csharpPINVOKE.IReceiver_submit(swigCPtr, Task.getCPtr(pTask));
  }

}

}
