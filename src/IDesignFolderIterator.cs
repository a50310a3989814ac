/*
 * Exposes a native folder iterator to managed code: each call forwards the held handle to a native
 * function and wraps any returned folder pointer in an IDesignFolder created with ownership false.
 * The ownership flag decides whether Dispose, destroy or the finalizer deletes the native object,
 * and disown and destroy change that flag before disposal.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignFolderIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived enumeration classes share it; whichever Dispose runs first clears it,
  /// which stops a second native delete.
  /// </summary>
  protected bool swigCMemOwn;
  
  public IDesignFolderIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IDesignFolderIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Forces ownership so the following Dispose deletes the native object even when the wrapper
    // was created as non-owning.
    swigCMemOwn = true;
    Dispose(); 
  }
  
  public void disown() {
    swigCMemOwn = false;
  }
  
  ~IDesignFolderIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignFolderIterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public IDesignFolder __ref__() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolderIterator___ref__(swigCPtr);
    // A zero native pointer maps to null; any folder found is wrapped with ownership false.
    return (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
  }

  public virtual IDesignFolder first() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolderIterator_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
  }

  public virtual IDesignFolder last() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolderIterator_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
  }

  public virtual IDesignFolder current() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolderIterator_current(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
  }

  public virtual bool next() {
    bool ret = adp_csharpPINVOKE.IDesignFolderIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool prev() {
    bool ret = adp_csharpPINVOKE.IDesignFolderIterator_prev(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = adp_csharpPINVOKE.IDesignFolderIterator_valid(swigCPtr);
    return ret;
  }

}

}
