/*
 * Wraps a native object whose single operation, id, returns its identity as a borrowed ITag
 * wrapper, or null when native code returns zero.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IIdentifiable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IIdentifiable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IIdentifiable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // No public native destructor is available, so an owning wrapper throws
        // MethodAccessException; the flag is cleared first, so a later Dispose resets the handle
        // without throwing.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag id() {
    IntPtr cPtr = adp_csharpPINVOKE.IIdentifiable_id(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

}

}
