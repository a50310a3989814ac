/*
 * Wraps a native index enumeration for use through the IDesignIndexIterator API; the base holds
 * the upcast pointer and this class keeps the original one for deletion.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignIndexEnumeration : IDesignIndexIterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// getCPtr on this class returns the original pointer, while the base getCPtr returns the upcast
  /// one.
  /// </summary>
  internal IDesignIndexEnumeration(IntPtr cPtr, bool cMemoryOwn) : base (adp_csharpPINVOKE.IDesignIndexEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignIndexEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignIndexEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignIndexEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
