/*
 * Holds a native tag-set pointer in swigCPtr and deletes it through delete_ITagSet only while
 * swigCMemOwn is set. destroy forces deletion and disown cancels it. Dispose clears the flag
 * before deleting and zeroes the handle under a lock, so an explicit Dispose followed by
 * finalization deletes at most once.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A set of runtime tags, handed to IDefinition.make.
/// </summary>
public class ITagSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ITagSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ITagSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~ITagSet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ITagSet(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
