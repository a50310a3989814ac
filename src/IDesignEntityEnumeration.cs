/*
 * Wraps a native entity enumeration as an IDesignEntityIterator. The base class supplies all
 * traversal, and this class adds only its own pointer and delete call.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignEntityEnumeration : IDesignEntityIterator {
  private HandleRef swigCPtr;

  internal IDesignEntityEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignEntityEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignEntityEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignEntityEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing ownership before base.Dispose makes IDesignEntityIterator.Dispose skip its own
        // delete, so only this class's native delete runs.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignEntityEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
}
