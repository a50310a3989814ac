/*
 * Specializes a reference resolution for a URI-based kind. It holds its own native pointer
 * alongside the upcast pointer held by the base class. Instances come from Create, from Cast on an
 * existing resolution, or from native code. Neither factory takes ownership. uri reads or replaces
 * the address. A static property reads and writes a value shared across the native library.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceURL : IDesignReferenceResolution {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the base native type, while this class keeps
  /// the original. Both wrappers share one ownership flag.
  /// </summary>
  internal IDesignReferenceURL(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignReferenceURLUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignReferenceURL obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignReferenceURL() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owning wrapper: the derived delete runs and clears swigCMemOwn, then base.Dispose
  /// sees the flag as false and only zeroes its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceURL(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static IDesignReferenceURL Create(uint nIndex, string zUri, IDesignReferenceTarget pReferenceTarget) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceURL_Create(nIndex, zUri, IDesignReferenceTarget.getCPtr(pReferenceTarget));
    // The new native object is not owned by this wrapper, so disposing the result leaves it alive.
    IDesignReferenceURL ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceURL(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer, for example when the resolution is of
  /// a different kind.
  /// </summary>
  public static IDesignReferenceURL Cast(IDesignReferenceResolution pRes) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceURL_Cast(IDesignReferenceResolution.getCPtr(pRes));
    IDesignReferenceURL ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceURL(cPtr, false);
    return ret;
  }

  public virtual string uri() {
    string ret = adp_csharpPINVOKE.IDesignReferenceURL_uri__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void uri(string zUri) {
    adp_csharpPINVOKE.IDesignReferenceURL_uri__SWIG_1(swigCPtr, zUri);
    // The string argument can raise a native error, which is rethrown here after the call.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so reads and writes go to a single native value that every instance shares.
  /// </summary>
  public static string SzResolutionType {
    set {
      adp_csharpPINVOKE.IDesignReferenceURL_SzResolutionType_set(value);
    } 
    get {
      string ret = adp_csharpPINVOKE.IDesignReferenceURL_SzResolutionType_get();
      return ret;
    } 
  }

}

}
