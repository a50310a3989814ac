/*
 * Wraps a native validation result and exposes one query, errors, read fresh from native code on
 * each call. Deletion follows swigCMemOwn: Dispose deletes through delete_IZipValidationResults
 * only when the wrapper owns the pointer, clearing the flag first and zeroing the handle
 * afterwards.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IZipValidationResults : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IZipValidationResults(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IZipValidationResults obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IZipValidationResults() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IZipValidationResults(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The teZipValidationErrorCodes found, OR-ed together; 0 when the archive is sound.
  /// </summary>
  public virtual uint errors() {
    // Test individual bits with a mask rather than comparing the whole value, since several codes
    // can be set at once.
    uint ret = adp_csharpPINVOKE.IZipValidationResults_errors(swigCPtr);
    return ret;
  }

}

}
