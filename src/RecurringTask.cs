namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A Task subtype whose members ask the native recurring task for its count, whether it is done and
/// whether it may run in parallel, and notify it when it is terminated. Disposal deletes the native
/// object at this level and then calls Task.Dispose.
/// </summary>
public class RecurringTask : Task {
  private HandleRef swigCPtr;

  internal RecurringTask(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.RecurringTaskUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RecurringTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RecurringTask() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_RecurringTask(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These members are virtual, so a C# subclass can override them; the versions here always
  /// forward to the native functions through this class's pointer.
  /// </summary>
  public virtual int count() {
    int ret = adp_csharpPINVOKE.RecurringTask_count(swigCPtr);
    return ret;
  }

  public virtual bool done() {
    bool ret = adp_csharpPINVOKE.RecurringTask_done(swigCPtr);
    return ret;
  }

  public virtual void terminated() {
    adp_csharpPINVOKE.RecurringTask_terminated(swigCPtr);
  }

  public virtual bool parallelize() {
    bool ret = adp_csharpPINVOKE.RecurringTask_parallelize(swigCPtr);
    return ret;
  }

}

}
