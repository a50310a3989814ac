/*
 * Keeps two pointers to one native object: its own, for this type's deleter, and the upcast
 * pointer given to IDesignPropertyTable for the table calls. When owned, Dispose deletes through
 * delete_IStandardMetadata and clears the shared ownership flag first, then calls base.Dispose so
 * the base clears its pointer too.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An asset's standard metadata table, read and written with the property table calls.
/// </summary>
public class IStandardMetadata : IDesignPropertyTable {
  private HandleRef swigCPtr;

  internal IStandardMetadata(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.IStandardMetadataUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStandardMetadata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStandardMetadata() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IStandardMetadata(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
