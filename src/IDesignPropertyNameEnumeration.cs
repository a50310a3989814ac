/*
 * A name iterator subclass that keeps its own typed native pointer while the base holds the upcast
 * one. Disposal deletes through this type, then lets the base clear its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {

public class IDesignPropertyNameEnumeration : IDesignPropertyNameIterator {
  private HandleRef swigCPtr;

  internal IDesignPropertyNameEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyNameEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyNameEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyNameEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyNameEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // The shared ownership flag is already false at this point, so the base Dispose only clears
      // its handle and does not delete again.
      base.Dispose();
    }
  }

}

}
