/*
 * Manages a native store of resources and folders. It can create, destroy, move, enumerate and
 * look up items inside a given IDesignFolder, or by GUID within an IDesignPackage. Each argument
 * wrapper is converted to its native pointer, and a null argument becomes a null pointer. Each
 * returned wrapper is non-owning and is null when native code returns a zero pointer. Calls that
 * take a string or GUID check for a pending native error afterwards and rethrow it; the others
 * return without that check.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignResourceService : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDesignResourceService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDesignResourceService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignResourceService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignResourceService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// nExpectedSize is passed straight through as a 64-bit value. The three-argument overload below
  /// uses a separate native entry point that has no size.
  /// </summary>
  public virtual IDesignResource createResource(IDesignFolder pIFolder, string spzName, string spzType, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_createResource__SWIG_0(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName, spzType, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResource createResource(IDesignFolder pIFolder, string spzName, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_createResource__SWIG_1(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName, spzType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    // The wrapper is built before the error check, but it owns nothing, so discarding it on a
    // throw frees nothing.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by name within a folder. The string can trigger a native error, which is rethrown.
  /// </summary>
  public virtual void destroyResource(IDesignFolder pIFolder, string spzName) {
    adp_csharpPINVOKE.IDesignResourceService_destroyResource__SWIG_0(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes by an existing wrapper. No pending-error check follows this native call, so a failure
  /// here surfaces no exception.
  /// </summary>
  public virtual void destroyResource(IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignResourceService_destroyResource__SWIG_1(swigCPtr, IDesignResource.getCPtr(pIResource));
  }

  /// <summary>
  /// The folder comes first and the resource second, the same order moveFolder uses.
  /// </summary>
  public virtual void moveResource(IDesignFolder pIFolder, IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignResourceService_moveResource(swigCPtr, IDesignFolder.getCPtr(pIFolder), IDesignResource.getCPtr(pIResource));
  }

  /// <summary>
  /// The result derives from IDesignResourceIterator, so it is walked with first, next and current.
  /// No error check follows this call.
  /// </summary>
  public virtual IDesignResourceEnumeration enumerateResources(IDesignFolder pIFolder) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_enumerateResources(swigCPtr, IDesignFolder.getCPtr(pIFolder));
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResource findResourceByName(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_findResourceByName(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by GUID within a package rather than a folder. The GUID wrapper is passed by its
  /// native pointer.
  /// </summary>
  public virtual IDesignResource findResourceByGUID(IDesignPackage pIPackage, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_findResourceByGUID(swigCPtr, IDesignPackage.getCPtr(pIPackage), ADPUUID.getCPtr(rGUID));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an enumeration rather than a single item. It is null only when native code returns a
  /// zero pointer.
  /// </summary>
  public virtual IDesignResourceEnumeration findResourcesByType(IDesignFolder pIFolder, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_findResourcesByType(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new folder is created under pIFolder and returned as a non-owning wrapper.
  /// </summary>
  public virtual IDesignFolder createFolder(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_createFolder(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroyFolder(IDesignFolder pIFolder, string spzName) {
    adp_csharpPINVOKE.IDesignResourceService_destroyFolder__SWIG_0(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Folder-only overload. Unlike the name-based one, no pending-error check follows.
  /// </summary>
  public virtual void destroyFolder(IDesignFolder pIFolder) {
    adp_csharpPINVOKE.IDesignResourceService_destroyFolder__SWIG_1(swigCPtr, IDesignFolder.getCPtr(pIFolder));
  }

  /// <summary>
  /// Argument order matters: pIFolderTo is passed ahead of the folder being moved.
  /// </summary>
  public virtual void moveFolder(IDesignFolder pIFolderTo, IDesignFolder pIFolder) {
    adp_csharpPINVOKE.IDesignResourceService_moveFolder(swigCPtr, IDesignFolder.getCPtr(pIFolderTo), IDesignFolder.getCPtr(pIFolder));
  }

  /// <summary>
  /// Returns folders rather than resources. No error check follows.
  /// </summary>
  public virtual IDesignFolderEnumeration enumerateFolders(IDesignFolder pIFolder) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_enumerateFolders(swigCPtr, IDesignFolder.getCPtr(pIFolder));
    IDesignFolderEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolderEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when no match comes back as a non-zero pointer. Any native error is rethrown.
  /// </summary>
  public virtual IDesignFolder findFolderByName(IDesignFolder pIFolder, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignResourceService_findFolderByName(swigCPtr, IDesignFolder.getCPtr(pIFolder), spzName);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
