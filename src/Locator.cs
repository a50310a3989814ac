/*
 * Holds a native locator pointer with an ownership flag. Dispose, whether called directly or from
 * the finalizer, deletes the native object only while the flag is set, then zeroes the handle so
 * later calls do nothing.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class Locator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Locator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Locator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sets ownership first, so even a wrapper built as non-owning deletes its native object here.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Locator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Locator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
