/*
 * Wraps a native object that records capability bits, a lock behavior, and read and write cache
 * behaviors, and reads them back through adp_csharpPINVOKE. Both public constructors create and
 * own the native object. The IntPtr constructor, destroy, disown and Dispose manage ownership
 * through cMemoryOwn. Capabilities travel as a plain uint made by OR-ing teCapabilities values,
 * while the lock behavior crosses as an int.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/**
    Captures the capabilities and behaviors of a <a
   href="classadp_1_1IDesignPackage.html">Design Package</a> or <a
   href="classadp_1_1IDesignPackageServices.html">Services</a> instance.
 */
public class Semantics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Semantics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Semantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Semantics() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Semantics(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Example: (uint)(teCapabilities.eWritable | teCapabilities.eEnableBackup) gives 1 | 4 = 5,
  /// while passing 0 means eReadOnly.
  /// </summary>
  public Semantics(uint nCapBits, Semantics.teLockBehaviors nLockBehaviors) : this(adp_csharpPINVOKE.new_Semantics__SWIG_0(nCapBits, (int)nLockBehaviors), true) {
  }

  /// <summary>
  /// getCPtr turns a null CacheBehavior into a zero handle for the native side.
  /// </summary>
  public Semantics(uint nCapBits, Semantics.teLockBehaviors nLockBehaviors, CacheBehavior rReadCacheBehavior, CacheBehavior rWriteCacheBehavior) : this(adp_csharpPINVOKE.new_Semantics__SWIG_1(nCapBits, (int)nLockBehaviors, CacheBehavior.getCPtr(rReadCacheBehavior), CacheBehavior.getCPtr(rWriteCacheBehavior)), true) {
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint capabilities() {
    uint ret = adp_csharpPINVOKE.Semantics_capabilities(swigCPtr);
    return ret;
  }

  public Semantics.teLockBehaviors locking() {
    Semantics.teLockBehaviors ret = (Semantics.teLockBehaviors)adp_csharpPINVOKE.Semantics_locking(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it deletes nothing; each call
  /// makes a new wrapper object.
  /// </summary>
  public CacheBehavior readCaching() {
    CacheBehavior ret = new CacheBehavior(adp_csharpPINVOKE.Semantics_readCaching(swigCPtr), false);
    return ret;
  }

  public CacheBehavior writeCaching() {
    CacheBehavior ret = new CacheBehavior(adp_csharpPINVOKE.Semantics_writeCaching(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Powers of two, so values combine as bit flags; eReadOnly is 0, the absence of every other bit.
  /// </summary>
  public enum teCapabilities {
    eReadOnly = 0,
    eWritable = 1,
    eNonCopyable = 2,
    eEnableBackup = 4,
    eRetainBackup = 8,
    eEditInPlace = 16
  }

  public enum teLockBehaviors {
    eNoPackageLock = 0,
    ePackageLockOnLoad = 1
  }

}

}
