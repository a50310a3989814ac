/*
 * Wraps a native entity layered over IDesignResource. It adds static element metadata strings read
 * from native code, and a Cast that views a generic asset as an entity.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignEntity : IDesignResource {
  private HandleRef swigCPtr;

  /// <summary>
  /// IDesignResource is built on the upcast pointer, while this class keeps the original pointer to
  /// delete the entity.
  /// </summary>
  internal IDesignEntity(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignEntityUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignEntity() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing ownership here also makes IDesignResource.Dispose, called below, skip its own
        // delete, so the native object is freed once.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignEntity(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each read fetches the string from native code again, and nothing is cached.
  /// </summary>
  public static string kzElement { 
	get {return adp_csharpPINVOKE.IDesignEntity_kzElement_get();} 
  }


  public static string kzElementVersion { 
	get {return adp_csharpPINVOKE.IDesignEntity_kzElementVersion_get();} 
  }


  public static string kzRefinement { 
	get {return adp_csharpPINVOKE.IDesignEntity_kzRefinement_get();} 
  }


  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise it returns a non-owning
  /// entity wrapper.
  /// </summary>
  public static IDesignEntity Cast(IDesignAsset pAsset) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignEntity_Cast(IDesignAsset.getCPtr(pAsset));
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    return ret;
  }

}
}
