/*
 * Wraps a native message sink that takes info, warning, error, assertion, exception and journal
 * reports. Each kind has overloads that drop trailing arguments (a code and a thread id), and each
 * overload maps to its own native entry point, so omitted values are not supplied from this side.
 * After each native call, an error recorded by native code is rethrown as a managed exception. An
 * owning wrapper deletes the native sink once, on Dispose or finalization.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class ISink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ISink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; SuppressFinalize in Dispose prevents it
  /// from running after an explicit Dispose.
  /// </summary>
  ~ISink() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the flag before delete_ISink, under the lock, means the finalizer and an explicit
      // call delete the native sink at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ISink(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// nTID is passed through unchanged; this wrapper doesn't fill it in from the current thread.
  /// </summary>
  public virtual void info(string spMessage, ulong eCode, uint nTID) {
    adp_csharpPINVOKE.ISink_info__SWIG_0(swigCPtr, spMessage, eCode, nTID);
    // Rethrows any error that native code recorded during the call; without this check that error
    // would go unreported here.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void info(string spMessage, ulong eCode) {
    adp_csharpPINVOKE.ISink_info__SWIG_1(swigCPtr, spMessage, eCode);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Message-only form: eCode and nTID are left to the native side.
  /// </summary>
  public virtual void info(string spMessage) {
    adp_csharpPINVOKE.ISink_info__SWIG_2(swigCPtr, spMessage);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void warning(string spMessage, ulong eCode, uint nTID) {
    adp_csharpPINVOKE.ISink_warning__SWIG_0(swigCPtr, spMessage, eCode, nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void warning(string spMessage, ulong eCode) {
    adp_csharpPINVOKE.ISink_warning__SWIG_1(swigCPtr, spMessage, eCode);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void warning(string spMessage) {
    adp_csharpPINVOKE.ISink_warning__SWIG_2(swigCPtr, spMessage);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// error follows the same three-overload pattern as info and warning.
  /// </summary>
  public virtual void error(string spMessage, ulong eCode, uint nTID) {
    adp_csharpPINVOKE.ISink_error__SWIG_0(swigCPtr, spMessage, eCode, nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void error(string spMessage, ulong eCode) {
    adp_csharpPINVOKE.ISink_error__SWIG_1(swigCPtr, spMessage, eCode);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void error(string spMessage) {
    adp_csharpPINVOKE.ISink_error__SWIG_2(swigCPtr, spMessage);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assertions and exceptions take a thread id but no code.
  /// </summary>
  public virtual void assertion(string spMessage, uint nTID) {
    adp_csharpPINVOKE.ISink_assertion__SWIG_0(swigCPtr, spMessage, nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void assertion(string spMessage) {
    adp_csharpPINVOKE.ISink_assertion__SWIG_1(swigCPtr, spMessage);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void exception(string spMessage, uint nTID) {
    adp_csharpPINVOKE.ISink_exception__SWIG_0(swigCPtr, spMessage, nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void exception(string spMessage) {
    adp_csharpPINVOKE.ISink_exception__SWIG_1(swigCPtr, spMessage);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a native exception object by handle instead of a message string.
  /// </summary>
  public virtual void exception(SWIGTYPE_p_adp__core__Exception rEx, uint nTID) {
    adp_csharpPINVOKE.ISink_exception__SWIG_2(swigCPtr, SWIGTYPE_p_adp__core__Exception.getCPtr(rEx), nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void exception(SWIGTYPE_p_adp__core__Exception rEx) {
    adp_csharpPINVOKE.ISink_exception__SWIG_3(swigCPtr, SWIGTYPE_p_adp__core__Exception.getCPtr(rEx));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// journal takes a context string instead of a message, with the same optional thread id.
  /// </summary>
  public virtual void journal(string spContext, uint nTID) {
    adp_csharpPINVOKE.ISink_journal__SWIG_0(swigCPtr, spContext, nTID);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void journal(string spContext) {
    adp_csharpPINVOKE.ISink_journal__SWIG_1(swigCPtr, spContext);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
