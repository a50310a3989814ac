/*
 * Wraps a native reference context that has a product entry: product fetches it, createProduct
 * makes one from a name and version, and removeProduct removes it. Returned products are
 * non-owning wrappers, null for a zero native pointer.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignReferenceContext : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignReferenceContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignReferenceContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership first, so Dispose deletes the native context even for a wrapper created
  /// non-owning.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignReferenceContext() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignReferenceContext(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IDesignReferenceProduct product() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceContext_product(swigCPtr);
    IDesignReferenceProduct ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceProduct(cPtr, false);
    return ret;
  }

  public virtual IDesignReferenceProduct createProduct(string zName, string zVersion) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignReferenceContext_createProduct(swigCPtr, zName, zVersion);
    IDesignReferenceProduct ret = (cPtr == IntPtr.Zero) ? null : new IDesignReferenceProduct(cPtr, false);
    // The native call may leave an exception pending; it is rethrown here, discarding the wrapper
    // already built.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void removeProduct() {
    adp_csharpPINVOKE.IDesignReferenceContext_removeProduct(swigCPtr);
  }

}

}
