/*
 * Holds a native task pointer in swigCPtr and deletes it through delete_Task only while
 * swigCMemOwn is set. destroy forces deletion and disown gives it up. Dispose clears the flag
 * before deleting and zeroes the handle under a lock, so the finalizer cannot delete a second
 * time.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A unit of work submitted to an IReceiver.
/// </summary>
public class Task : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Task(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Task obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Task() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Task(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
