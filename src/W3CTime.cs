/*
 * Wraps a native time object behind a pointer handle and forwards every getter, setter and
 * conversion to adp_csharpPINVOKE along with that handle. The constructors that take values or a
 * string create a new native object and make this wrapper its owner. The IntPtr constructor adopts
 * an existing pointer, and the caller chooses whether it takes ownership. The ownership flag
 * decides whether Dispose deletes the native object: disown passes that duty elsewhere, and
 * destroy forces it. After Dispose the handle is zero, so any later call passes a null pointer to
 * the native side.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class W3CTime : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole length of a native call, so the finalizer
  /// cannot delete the object while the call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores cPtr as given, without copying. If cMemoryOwn is false, whoever supplied the pointer
  /// stays responsible for freeing it.
  /// </summary>
  public W3CTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero-pointer HandleRef, so passing null reaches native code as a null
  /// pointer rather than failing in C#.
  /// </summary>
  public static HandleRef getCPtr(W3CTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sets ownership before disposing, so the native object is deleted even if disown was called
  /// earlier.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// From here on, Dispose and the finalizer only clear the handle and never delete the native
  /// object.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~W3CTime() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes concurrent Dispose calls so two threads cannot both pass the check and delete the
    // same object.
    lock(this) {
      // A zero handle means the object is already disposed. A non-owning wrapper must not free
      // memory it does not own.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete, so a re-entrant Dispose finds nothing left to delete.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_W3CTime(swigCPtr);
      }
      // The handle is reset even when nothing was deleted, so a disowned wrapper stops pointing at
      // memory it no longer controls.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public W3CTime() : this(adp_csharpPINVOKE.new_W3CTime__SWIG_0(), true) {
  }

  public W3CTime(string zTime) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_1(zTime), true) {
  }

  /// <summary>
  /// Each shorter overload drops trailing parameters, first seconds, then the time-zone minute, the
  /// time-zone hour, the minute and so on, down to the year alone.
  /// </summary>
  public W3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour, int nTimeZoneMin, double nSecond) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_2(nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour, nTimeZoneMin, nSecond), true) {
  }

  public W3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour, int nTimeZoneMin) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_3(nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour, nTimeZoneMin), true) {
  }

  public W3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_4(nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour), true) {
  }

  public W3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_5(nYear, nMonth, nDay, nHour, nMinute), true) {
  }

  public W3CTime(int nYear, int nMonth, int nDay, int nHour) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_6(nYear, nMonth, nDay, nHour), true) {
  }

  public W3CTime(int nYear, int nMonth, int nDay) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_7(nYear, nMonth, nDay), true) {
  }

  public W3CTime(int nYear, int nMonth) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_8(nYear, nMonth), true) {
  }

  public W3CTime(int nYear) : this(adp_csharpPINVOKE.new_W3CTime__SWIG_9(nYear), true) {
  }

  public string getW3CTime() {
    string ret = adp_csharpPINVOKE.W3CTime_getW3CTime(swigCPtr);
    return ret;
  }

  public string format() {
    string ret = adp_csharpPINVOKE.W3CTime_format(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These overloads mirror the constructors but change the existing native object. The native bool
  /// is returned unchanged.
  /// </summary>
  public bool setW3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour, int nTimeZoneMin, double nSecond) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_0(swigCPtr, nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour, nTimeZoneMin, nSecond);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour, int nTimeZoneMin) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_1(swigCPtr, nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour, nTimeZoneMin);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute, int nTimeZoneHour) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_2(swigCPtr, nYear, nMonth, nDay, nHour, nMinute, nTimeZoneHour);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth, int nDay, int nHour, int nMinute) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_3(swigCPtr, nYear, nMonth, nDay, nHour, nMinute);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth, int nDay, int nHour) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_4(swigCPtr, nYear, nMonth, nDay, nHour);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth, int nDay) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_5(swigCPtr, nYear, nMonth, nDay);
    return ret;
  }

  public bool setW3CTime(int nYear, int nMonth) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_6(swigCPtr, nYear, nMonth);
    return ret;
  }

  public bool setW3CTime(int nYear) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_7(swigCPtr, nYear);
    return ret;
  }

  public bool setW3CTime(string zTime) {
    bool ret = adp_csharpPINVOKE.W3CTime_setW3CTime__SWIG_8(swigCPtr, zTime);
    return ret;
  }

  /// <summary>
  /// The only member that checks for a pending native exception and rethrows it here as a managed
  /// exception. The two ref arguments are written by the native call.
  /// </summary>
  public void getW3CTimeZone(ref int rTimeZoneHour, ref int rTimeZoneMin) {
    adp_csharpPINVOKE.W3CTime_getW3CTimeZone__SWIG_0(swigCPtr, ref rTimeZoneHour, ref rTimeZoneMin);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getW3CTimeZone() {
    string ret = adp_csharpPINVOKE.W3CTime_getW3CTimeZone__SWIG_1(swigCPtr);
    return ret;
  }

  public void setW3CTimeZone(string zTimeZone) {
    adp_csharpPINVOKE.W3CTime_setW3CTimeZone__SWIG_0(swigCPtr, zTimeZone);
  }

  public void setW3CTimeZone(int nTimeZoneHour, int nTimeZoneMin) {
    adp_csharpPINVOKE.W3CTime_setW3CTimeZone__SWIG_1(swigCPtr, nTimeZoneHour, nTimeZoneMin);
  }

  public void setDate(int nYear, int nMonth, int nDay) {
    adp_csharpPINVOKE.W3CTime_setDate(swigCPtr, nYear, nMonth, nDay);
  }

  public int getYear() {
    int ret = adp_csharpPINVOKE.W3CTime_getYear(swigCPtr);
    return ret;
  }

  public int getMonth() {
    int ret = adp_csharpPINVOKE.W3CTime_getMonth(swigCPtr);
    return ret;
  }

  public int getDay() {
    int ret = adp_csharpPINVOKE.W3CTime_getDay(swigCPtr);
    return ret;
  }

  public int getHour() {
    int ret = adp_csharpPINVOKE.W3CTime_getHour(swigCPtr);
    return ret;
  }

  public void setHour(int nHour) {
    adp_csharpPINVOKE.W3CTime_setHour(swigCPtr, nHour);
  }

  public int getMinute() {
    int ret = adp_csharpPINVOKE.W3CTime_getMinute(swigCPtr);
    return ret;
  }

  public void setMinute(int nMinute) {
    adp_csharpPINVOKE.W3CTime_setMinute(swigCPtr, nMinute);
  }

  public double getSecond() {
    double ret = adp_csharpPINVOKE.W3CTime_getSecond(swigCPtr);
    return ret;
  }

  public void setSecond(double nSecond) {
    adp_csharpPINVOKE.W3CTime_setSecond(swigCPtr, nSecond);
  }

  /// <summary>
  /// Both conversions change the native object in place and return nothing. Read the fields again
  /// afterwards to see the result.
  /// </summary>
  public void convertTimeZone(int nTimeZoneHour, int nTimeZoneMin) {
    adp_csharpPINVOKE.W3CTime_convertTimeZone(swigCPtr, nTimeZoneHour, nTimeZoneMin);
  }

  public void convertToUTC() {
    adp_csharpPINVOKE.W3CTime_convertToUTC(swigCPtr);
  }

  public bool isUTC() {
    bool ret = adp_csharpPINVOKE.W3CTime_isUTC(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = adp_csharpPINVOKE.W3CTime_isValid(swigCPtr);
    return ret;
  }

}
}
