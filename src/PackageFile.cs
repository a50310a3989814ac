/*
 * A Locator for a package file named by path. It can be built from a filename, read or change that
 * filename, and lock or unlock the file through native calls that report success as a bool. Native
 * errors raised while constructing or renaming surface as .NET exceptions.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class PackageFile : Locator {
  private HandleRef swigCPtr;

  internal PackageFile(IntPtr cPtr, bool cMemoryOwn) : base(adp_csharpPINVOKE.PackageFileUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PackageFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PackageFile() {
    Dispose();
  }

  /// <summary>
  /// Deleting here clears the shared swigCMemOwn, so Locator.Dispose, called last, finds the flag
  /// false and only zeroes its own handle; the native object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_PackageFile(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PackageFile(string zFilename) : this(adp_csharpPINVOKE.new_PackageFile__SWIG_0(zFilename), true) {
    // The check follows the chained constructor, so a pending native error is thrown from this
    // constructor and the caller never receives the wrapper.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PackageFile() : this(adp_csharpPINVOKE.new_PackageFile__SWIG_1(), true) {
  }

  public string filename() {
    string ret = adp_csharpPINVOKE.PackageFile_filename__SWIG_0(swigCPtr);
    return ret;
  }

  public void filename(string zFilename) {
    adp_csharpPINVOKE.PackageFile_filename__SWIG_1(swigCPtr, zFilename);
    // A native error set while renaming is rethrown here as a .NET exception.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool lockup() {
    bool ret = adp_csharpPINVOKE.PackageFile_lockup(swigCPtr);
    return ret;
  }

  public bool unlock() {
    bool ret = adp_csharpPINVOKE.PackageFile_unlock(swigCPtr);
    return ret;
  }

  public bool locked() {
    bool ret = adp_csharpPINVOKE.PackageFile_locked(swigCPtr);
    return ret;
  }

}

}
