/*
 * Wraps a native component enumeration so it can be walked through its iterator base class. It
 * holds its own native pointer and deletes the native object on disposal only while it owns it.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignComponentEnumeration : IDesignComponentIterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is built on the pointer returned by the upcast call, while this class keeps the
  /// unconverted pointer for its own delete call.
  /// </summary>
  internal IDesignComponentEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignComponentEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignComponentEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignComponentEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignComponentEnumeration(swigCPtr);
      }
      // The handle is zeroed whether or not a delete ran, so a second Dispose call deletes
      // nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
