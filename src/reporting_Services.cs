/*
 * Exposes static reporting entry points that forward to adp_csharpPINVOKE. They return a service
 * broker, send a report to the console, a file or an IDataWriter, send a journal to a file or an
 * IDataWriter, and set a limit through SetMaxEncodedBytes. The instance side only manages a native
 * pointer's lifetime through cMemoryOwn, destroy, disown and Dispose.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/** Provides access to test and reporting utilities. */
public class reporting_Services : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public reporting_Services(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(reporting_Services obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~reporting_Services() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_reporting_Services(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new non-owning wrapper, so disposing the result
  /// never deletes the native broker.
  /// </summary>
  public static IDesignPackageServiceBroker Broker() {
    IDesignPackageServiceBroker ret = new IDesignPackageServiceBroker(adp_csharpPINVOKE.reporting_Services_Broker(), false);
    return ret;
  }

  public static void ReportToConsole() {
    adp_csharpPINVOKE.reporting_Services_ReportToConsole();
  }

  /// <summary>
  /// Any native error recorded by this call is rethrown here as a managed exception.
  /// </summary>
  public static void ReportToFile(string zFilename) {
    adp_csharpPINVOKE.reporting_Services_ReportToFile(zFilename);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null writer reaches native code as a zero handle via IDataWriter.getCPtr.
  /// </summary>
  public static void ReportToWriter(IDataWriter rWriter) {
    adp_csharpPINVOKE.reporting_Services_ReportToWriter(IDataWriter.getCPtr(rWriter));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void JournalToFile(string zFilename) {
    adp_csharpPINVOKE.reporting_Services_JournalToFile(zFilename);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void JournalToWriter(IDataWriter rWriter) {
    adp_csharpPINVOKE.reporting_Services_JournalToWriter(IDataWriter.getCPtr(rWriter));
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetMaxEncodedBytes(uint max) {
    adp_csharpPINVOKE.reporting_Services_SetMaxEncodedBytes(max);
  }

}

}
