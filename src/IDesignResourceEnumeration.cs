/*
 * Adds nothing to the resource iterator except its own native pointer and delete, so resource
 * enumerations are walked with the inherited first, next, current and valid.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignResourceEnumeration : IDesignResourceIterator {
  private HandleRef swigCPtr;

  internal IDesignResourceEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignResourceEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignResourceEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignResourceEnumeration() {
    Dispose();
  }

  /// <summary>
  /// The derived delete clears the shared flag first, so base.Dispose only zeroes its handle and
  /// does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignResourceEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
