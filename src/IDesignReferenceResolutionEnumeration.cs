/*
 * Wraps a native resolution enumeration that iterates through the members it inherits from
 * IDesignReferenceResolutionIterator. The constructor hands the base an upcast pointer. Dispose
 * deletes through the enumeration's own delete call, clears the shared flag, and then lets the
 * base zero its handle.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceResolutionEnumeration : IDesignReferenceResolutionIterator {
  private HandleRef swigCPtr;

  internal IDesignReferenceResolutionEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignReferenceResolutionEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignReferenceResolutionEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignReferenceResolutionEnumeration() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose keeps the iterator base from deleting the same object
  /// again.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceResolutionEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
