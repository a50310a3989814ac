/*
 * Wraps a native caching object whose address sits in swigCPtr, while swigCMemOwn decides whether
 * Dispose or the finalizer deletes it. The parameterless constructor creates a fresh native object
 * and owns it. The two-argument constructor adopts an existing pointer with whatever ownership the
 * caller passes. destroy forces deletion; disown hands deletion back to native code.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// How a package caches reads or writes; see Semantics.
/// </summary>
public class CacheBehavior : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CacheBehavior(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CacheBehavior obj) {
    // A null wrapper maps to a zero handle, so passing null where a CacheBehavior is expected
    // sends a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~CacheBehavior() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete call, so a second Dispose, or the finalizer after an
      // explicit Dispose, cannot delete twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_CacheBehavior(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public CacheBehavior() : this(adp_csharpPINVOKE.new_CacheBehavior(), true) {
  }

}

}
