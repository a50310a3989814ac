/*
 * Gives access to a native reporting service: pushing tracer sinks, switching a journal on or off,
 * and reaching the service's sink. The static sink and report take the service as an argument.
 * Passing null there sends a null pointer to native code. Every returned ISink wrapper is
 * non-owning. Disposal follows the shared ownership-flag pattern.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReportingService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReportingService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReportingService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReportingService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReportingService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the sink's pointer is passed. This wrapper keeps no reference to pTracerSink.
  /// </summary>
  public virtual void pushTracer(ISink pTracerSink) {
    adp_csharpPINVOKE.IDesignReportingService_pushTracer(swigCPtr, ISink.getCPtr(pTracerSink));
  }

  public virtual void enableJournal(bool bEnable) {
    adp_csharpPINVOKE.IDesignReportingService_enableJournal(swigCPtr, bEnable);
  }

  /// <summary>
  /// Static counterpart of getISink that takes the service explicitly. A null service becomes a
  /// zero handle before the native call.
  /// </summary>
  public static ISink sink(IDesignReportingService pService) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReportingService_sink(getCPtr(pService));
    ISink ret = (cPtr == IntPtr.Zero) ? null : new ISink(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The message is an opaque native string-pointer wrapper, not a C# string. Pending native errors
  /// are rethrown after the call.
  /// </summary>
  public static void report(IDesignReportingService pService, SWIGTYPE_p_StringPointer zMsg) {
    adp_csharpPINVOKE.IDesignReportingService_report(getCPtr(pService), SWIGTYPE_p_StringPointer.getCPtr(zMsg));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance form of sink(). The result is null when native code returns a zero pointer.
  /// </summary>
  public ISink getISink() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReportingService_getISink(swigCPtr);
    ISink ret = (cPtr == IntPtr.Zero) ? null : new ISink(cPtr, false);
    return ret;
  }

}

}
