/*
 * Wraps a native threading service that hands out receivers and starts, resizes and shuts down a
 * default receiver with a given thread count. Receivers come back as borrowed IReceiver wrappers,
 * or null when native code returns zero.
 */
namespace Autodesk.Adp {
using System;
using System.Runtime.InteropServices;

public class IDesignThreadingService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignThreadingService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignThreadingService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignThreadingService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignThreadingService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual IReceiver receiver(IReceiver pReceiver) {
    // The given receiver is sent by pointer, and whatever receiver native code returns is wrapped
    // anew; a null argument sends a zero pointer.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignThreadingService_receiver(swigCPtr, IReceiver.getCPtr(pReceiver));
    IReceiver ret = (cPtr == IntPtr.Zero) ? null : new IReceiver(cPtr, false);
    return ret;
  }

  public virtual bool startupDefaultReceiver(uint nThreads) {
    // nThreads is unsigned, so negative counts cannot be passed; success or failure comes back as
    // the native boolean.
    bool ret = adp_csharpPINVOKE.IDesignThreadingService_startupDefaultReceiver(swigCPtr, nThreads);
    return ret;
  }

  public virtual bool resizeDefaultReceiver(uint nThreads) {
    bool ret = adp_csharpPINVOKE.IDesignThreadingService_resizeDefaultReceiver(swigCPtr, nThreads);
    return ret;
  }

  public virtual bool shutdownDefaultReceiver() {
    bool ret = adp_csharpPINVOKE.IDesignThreadingService_shutdownDefaultReceiver(swigCPtr);
    return ret;
  }

  public static IReceiver recv(IDesignThreadingService pService) {
    // Static, with the service as an argument, so a null service sends a zero pointer instead of
    // failing in C#.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignThreadingService_recv(IDesignThreadingService.getCPtr(pService));
    IReceiver ret = (cPtr == IntPtr.Zero) ? null : new IReceiver(cPtr, false);
    return ret;
  }

  public IReceiver getIReveiver() {
    // Unlike recv, getIReveiver is an instance method that uses this wrapper's own pointer.
    IntPtr cPtr = adp_csharpPINVOKE.IDesignThreadingService_getIReveiver(swigCPtr);
    IReceiver ret = (cPtr == IntPtr.Zero) ? null : new IReceiver(cPtr, false);
    return ret;
  }

}

}
