/*
 * Derived enumeration that keeps its own pointer for the enumeration deleter and passes the upcast
 * pointer to IDesignPropertyIterator. When owned, Dispose calls delete_IDesignPropertyEnumeration
 * once, clearing the shared swigCMemOwn first. The base Dispose then finds the flag false and only
 * zeroes its own handle, so one native object is never deleted twice.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyEnumeration : IDesignPropertyIterator {
  private HandleRef swigCPtr;

  internal IDesignPropertyEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
