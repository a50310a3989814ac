/*
 * Wraps a native segment enumeration as a segment iterator, keeping its own pointer while the base
 * iterator gets the upcast one.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignSegmentEnumeration : IDesignSegmentIterator {
  private HandleRef swigCPtr;

  internal IDesignSegmentEnumeration(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IDesignSegmentEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignSegmentEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignSegmentEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag belongs to IDesignSegmentIterator; clearing it here keeps base.Dispose
      // from calling delete_IDesignSegmentIterator on the same object.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignSegmentEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
