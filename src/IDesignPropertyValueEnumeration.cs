/*
 * Wraps a native enumeration of property values, taking all its navigation from
 * IDesignPropertyValueIterator and adding only its own pointer and delete routine.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignPropertyValueEnumeration : IDesignPropertyValueIterator {
  private HandleRef swigCPtr;

  internal IDesignPropertyValueEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignPropertyValueEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignPropertyValueEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignPropertyValueEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before base.Dispose, so the iterator base skips its own delete and
        // the native object is freed once.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignPropertyValueEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
