/*
 * Wraps a native named, typed resource layered over IDesignAsset, and opens readers, streams and
 * writers on its data. Each factory returns a non-owning wrapper, or null when native code returns
 * a zero pointer. The overloads that take a cache size pass nCacheBytes through, and the others
 * call separate native entry points.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignResource : IDesignAsset {
  private HandleRef swigCPtr;

  /// <summary>
  /// IDesignAsset gets the upcast pointer; this class keeps the original one for its own calls and
  /// its delete.
  /// </summary>
  internal IDesignResource(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignResourceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignResource() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignResource(swigCPtr);
      }
      // The handle is zeroed whether or not a delete ran, so later calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from native code on every access; IDesignEntity declares properties with the same names
  /// that use different native getters.
  /// </summary>
  public static string kzElement { 
	get {return adp_csharpPINVOKE.IDesignResource_kzElement_get();} 
  }


  public static string kzElementVersion { 
	get {return adp_csharpPINVOKE.IDesignResource_kzElementVersion_get();} 
  }


  public static string kzRefinement { 
	get {return adp_csharpPINVOKE.IDesignResource_kzRefinement_get();} 
  }


  /// <summary>
  /// Null when the native cast yields a zero pointer; otherwise a non-owning resource wrapper.
  /// </summary>
  public static IDesignResource Cast(IDesignAsset pAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_Cast(IDesignAsset.getCPtr(pAsset));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    return ret;
  }

  public virtual string name() {
    string ret = adp_csharpPINVOKE.IDesignResource_name(swigCPtr);
    return ret;
  }

  public virtual string type() {
    string ret = adp_csharpPINVOKE.IDesignResource_type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// nCacheBytes is an unsigned 32-bit value passed to native code unchanged; the reader wrapper
  /// never owns its native object.
  /// </summary>
  public virtual IDataReader createDataReader(uint nCacheBytes) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataReader__SWIG_0(swigCPtr, nCacheBytes);
    IDataReader ret = (cPtr == IntPtr.Zero) ? null : new IDataReader(cPtr, false);
    return ret;
  }

  public virtual IDataReader createDataReader() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataReader__SWIG_1(swigCPtr);
    IDataReader ret = (cPtr == IntPtr.Zero) ? null : new IDataReader(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Mirrors createDataReader but returns a read-stream wrapper, with the same cache-size overload
  /// pair.
  /// </summary>
  public virtual IDataReadStream createDataReadStream(uint nCacheBytes) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataReadStream__SWIG_0(swigCPtr, nCacheBytes);
    IDataReadStream ret = (cPtr == IntPtr.Zero) ? null : new IDataReadStream(cPtr, false);
    return ret;
  }

  public virtual IDataReadStream createDataReadStream() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataReadStream__SWIG_1(swigCPtr);
    IDataReadStream ret = (cPtr == IntPtr.Zero) ? null : new IDataReadStream(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning writer, or null for a zero pointer; no native exception check follows.
  /// </summary>
  public virtual IDataWriter createDataWriter() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataWriter(swigCPtr);
    IDataWriter ret = (cPtr == IntPtr.Zero) ? null : new IDataWriter(cPtr, false);
    return ret;
  }

  public virtual IDataStream createDataStream() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResource_createDataStream(swigCPtr);
    IDataStream ret = (cPtr == IntPtr.Zero) ? null : new IDataStream(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The size comes straight from native code as an unsigned 64-bit value.
  /// </summary>
  public virtual ulong length() {
    ulong ret = adp_csharpPINVOKE.IDesignResource_length(swigCPtr);
    return ret;
  }

}
}
