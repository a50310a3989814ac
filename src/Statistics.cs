/*
 * Wraps a native record of five uint fields. Each property's get and set read or write that native
 * field directly, so no value is cached on the managed side. The parameterless constructor creates
 * and owns a fresh native record, while the IntPtr constructor takes ownership as the caller
 * specifies. Dispose deletes the record only when it is owned.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class Statistics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Statistics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Statistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Statistics() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a repeated
  /// Dispose does no second delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Statistics(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each get is a separate native call, so two reads return whatever the native field holds at
  /// that moment.
  /// </summary>
  public uint _nWatermark {
    set {
      adp_csharpPINVOKE.Statistics__nWatermark_set(swigCPtr, value);
    } 
    get {
      uint ret = adp_csharpPINVOKE.Statistics__nWatermark_get(swigCPtr);
      return ret;
    } 
  }

  public uint _nTags {
    set {
      adp_csharpPINVOKE.Statistics__nTags_set(swigCPtr, value);
    } 
    get {
      uint ret = adp_csharpPINVOKE.Statistics__nTags_get(swigCPtr);
      return ret;
    } 
  }

  public uint _nSwapPct {
    set {
      adp_csharpPINVOKE.Statistics__nSwapPct_set(swigCPtr, value);
    } 
    get {
      uint ret = adp_csharpPINVOKE.Statistics__nSwapPct_get(swigCPtr);
      return ret;
    } 
  }

  public uint _nTotalKb {
    set {
      adp_csharpPINVOKE.Statistics__nTotalKb_set(swigCPtr, value);
    } 
    get {
      uint ret = adp_csharpPINVOKE.Statistics__nTotalKb_get(swigCPtr);
      return ret;
    } 
  }

  public uint _nCachingKb {
    set {
      adp_csharpPINVOKE.Statistics__nCachingKb_set(swigCPtr, value);
    } 
    get {
      uint ret = adp_csharpPINVOKE.Statistics__nCachingKb_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record is owned (true), so Dispose or the finalizer deletes it.
  /// </summary>
  public Statistics() : this(adp_csharpPINVOKE.new_Statistics(), true) {
  }

}

}
