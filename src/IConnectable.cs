/*
 * Wraps a native connectable object in a handle and an ownership flag, so managed code can ask for
 * its parent tag or cast a tag to a connectable. The wrappers returned by parent() and to() are
 * built with ownership false. The class has no finalizer, so the garbage collector never runs its
 * Dispose.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IConnectable : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable for
  /// the whole of each native call made with it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IConnectable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectable obj) {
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
  /// An owned, non-null handle is not released here. Ownership is cleared and MethodAccessException
  /// is thrown before the handle is zeroed, so destroy() throws for any live handle, and a second
  /// Dispose then zeroes it.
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

  public virtual ITag parent() {
    IntPtr cPtr = adp_csharpPINVOKE.IConnectable_parent(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public static IConnectable to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.IConnectable_to(ITag.getCPtr(pTag));
    IConnectable ret = (cPtr == IntPtr.Zero) ? null : new IConnectable(cPtr, false);
    return ret;
  }

}

}
