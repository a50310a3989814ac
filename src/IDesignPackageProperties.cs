/*
 * Keeps two pointers to one native object: its own swigCPtr for calls made as this type, and the
 * upcast pointer given to IDesignPropertyTable for the inherited table calls. Dispose deletes
 * through this type's deleter when owned and clears the shared ownership flag first. It then calls
 * base.Dispose so the base clears its own pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The package's properties, read and written with the property table calls.
/// </summary>
public class IDesignPackageProperties : IDesignPropertyTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is applied to the raw pointer before this object exists, which is why the base
  /// receives a converted IntPtr rather than swigCPtr's value.
  /// </summary>
  internal IDesignPackageProperties(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPackagePropertiesUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPackageProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPackageProperties() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPackageProperties(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
