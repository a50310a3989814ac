/*
 * Wraps a native folder enumeration so it can be used through the IDesignFolderIterator API, which
 * receives the upcast pointer while this class keeps the original one.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignFolderEnumeration : IDesignFolderIterator {
  private HandleRef swigCPtr;

  internal IDesignFolderEnumeration(IntPtr cPtr, bool cMemoryOwn) : base (adp_csharpPINVOKE.IDesignFolderEnumerationUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDesignFolderEnumeration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDesignFolderEnumeration() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the shared ownership flag first makes the following base.Dispose skip its own
        // delete, so the native object is deleted only once.
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignFolderEnumeration(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
