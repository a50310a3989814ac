using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// <para>Wrapper for time functions used to convert from the system time to the time format specified in the ADP spec.</para>
/// 
/// <para>Used for metadata operations.</para>
/// </summary>

public class Time : IDisposable {
  /// <summary>
  /// For internal use only.
  /// </summary>

  private HandleRef swigCPtr;
  /// <summary>
  /// For internal use only.
  /// </summary>

  protected bool swigCMemOwn;
/// <summary>
/// For internal use only.
/// </summary>
  public Time(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(Time obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }/// <summary>
/// For internal use only.
/// </summary>
  public void destroy() {
    // Ownership is forced on first, so Dispose deletes the native object even if it was borrowed
    // or disowned.
    swigCMemOwn = true;
    Dispose();
  }/// <summary>
/// For internal use only.
/// </summary>
  public void disown() {
    // After disown, Dispose and the finalizer only drop the handle, and freeing the object is left
    // to native code.
    swigCMemOwn = false;
  }

  ~Time() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a second Dispose, such as the finalizer after
      // an explicit call, skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Time(swigCPtr);
      }
      // Zeroing the handle turns later native calls on this wrapper into null-pointer calls
      // instead of use of freed memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// <para>Returns the current system time in the W3CTime format.</para>
/// </summary>

  public static W3CTime CurrentTime() {
    // The flag true gives the caller ownership, so disposing the returned W3CTime frees its native
    // object.
    W3CTime ret = new W3CTime(adp_csharpPINVOKE.Time_CurrentTime__SWIG_0(), true);
    return ret;
  }

  public static void CurrentTime(W3CTime w3ct) {
    // Native failures are recorded as a pending exception and rethrown here; without this check
    // the error would be silently lost.
    adp_csharpPINVOKE.Time_CurrentTime__SWIG_1(W3CTime.getCPtr(w3ct));if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string LocalTimeZone() {
    string ret = adp_csharpPINVOKE.Time_LocalTimeZone();
    return ret;
  }

  public static SWIGTYPE_p_tm W3CTimeToTm(W3CTime w3ct) {
    SWIGTYPE_p_tm ret = new SWIGTYPE_p_tm(adp_csharpPINVOKE.Time_W3CTimeToTm__SWIG_0(W3CTime.getCPtr(w3ct)), true);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void W3CTimeToTm(SWIGTYPE_p_tm t, W3CTime w3ct) {
    adp_csharpPINVOKE.Time_W3CTimeToTm__SWIG_1(SWIGTYPE_p_tm.getCPtr(t), W3CTime.getCPtr(w3ct));if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pTZ selects the time zone; the overload without it leaves the choice to native code.
  /// </summary>
  public static W3CTime TmToW3CTime(SWIGTYPE_p_tm t, string pTZ) {
    W3CTime ret = new W3CTime(adp_csharpPINVOKE.Time_TmToW3CTime__SWIG_0(SWIGTYPE_p_tm.getCPtr(t), pTZ), true);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static W3CTime TmToW3CTime(SWIGTYPE_p_tm t) {
    W3CTime ret = new W3CTime(adp_csharpPINVOKE.Time_TmToW3CTime__SWIG_1(SWIGTYPE_p_tm.getCPtr(t)), true);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void TmToW3CTime(W3CTime w3ct, SWIGTYPE_p_tm t, string pTZ) {
    adp_csharpPINVOKE.Time_TmToW3CTime__SWIG_2(W3CTime.getCPtr(w3ct), SWIGTYPE_p_tm.getCPtr(t), pTZ);if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TmToW3CTime(W3CTime w3ct, SWIGTYPE_p_tm t) {
    adp_csharpPINVOKE.Time_TmToW3CTime__SWIG_3(W3CTime.getCPtr(w3ct), SWIGTYPE_p_tm.getCPtr(t));if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Time() : this(adp_csharpPINVOKE.new_Time(), true) {
  }

}
}
