namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A design component - Implementations model the entities.edge component view specified in
/// the DynamoDesignModel document.
/// An This interface is implemented by components representing federated domain types in
/// Design Project A. It supports indexes and shall always accompany nodes of type
/// kzDesignComponent.
/// </summary>
public class IDesignComponent : IDesignAsset {
  /// <summary>
  /// This is a separate handle for the component pointer. The base IDesignAsset keeps the upcast
  /// address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by IDesignComponentUpcast, which native
  /// IDesignAsset calls need.
  /// </summary>
  internal IDesignComponent(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignComponentUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignComponent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Since the flag is already cleared, base.Dispose below skips its own delete and only
        // zeroes its handle. The lock is re-entrant, so the nested lock in the base does not
        // block.
        adp_csharpPINVOKE.delete_IDesignComponent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// These static properties are read from native code on every access and are not cached.
  /// </summary>
  public static string kzElement {
    get {
      string ret = adp_csharpPINVOKE.IDesignComponent_kzElement_get();
      return ret;
    } 
  }

  public static string kzElementVersion {
    get {
      string ret = adp_csharpPINVOKE.IDesignComponent_kzElementVersion_get();
      return ret;
    } 
  }

  public static string kzRefinement {
    get {
      string ret = adp_csharpPINVOKE.IDesignComponent_kzRefinement_get();
      return ret;
    } 
  }

  /// <summary>
  /// Casting Protocol - Returns an instance of an interface of the class of object
  /// requested if possible, otherwise null. This is useful for implementations that
  /// follow strategies to distribute interfaces as contained object system roll-up
  /// instances. 
  /// </summary>
  public static IDesignComponent Cast(IDesignAsset pAsset) {
    // Returns null when the native cast fails. The result does not own the native object, so
    // pAsset's object must stay alive while it is used.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponent_Cast(IDesignAsset.getCPtr(pAsset));
    IDesignComponent ret = (cPtr == IntPtr.Zero) ? null : new IDesignComponent(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Name - Returns the principle name of the design component. This is actually
  /// a meta deta level name and can be used to correlate the component to other
  /// components, or to associative this class of component to another class of component. 
  /// </summary>
  public virtual string name() {
    string ret = adp_csharpPINVOKE.IDesignComponent_name(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Type - Returns the type of the design component. 
  /// </summary>
  public virtual string type() {
    string ret = adp_csharpPINVOKE.IDesignComponent_type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Create Indices - Allows indexes to be created. 
  /// </summary>
  public virtual IDesignIndex createIndex(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponent_createIndex(swigCPtr, spzName);
    IDesignIndex ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned, so a native failure is reported only as a thrown exception.
  /// </summary>
  public virtual void destroyIndex(string spzName) {
    adp_csharpPINVOKE.IDesignComponent_destroyIndex(swigCPtr, spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IDesignIndexEnumeration enumerateIndices() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponent_enumerateIndices(swigCPtr);
    IDesignIndexEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndexEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignIndex findIndexByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponent_findIndexByName(swigCPtr, spzName);
    IDesignIndex ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no pending-exception check. A zero pointer becomes null.
  /// </summary>
  public IDesignFolder toDesignFolder() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignComponent_toDesignFolder(swigCPtr);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    return ret;
  }
}

}
