/*
 * Wraps a native folder that holds resources, entities, segments and nested folders, with create,
 * enumerate and find calls for each kind. Every call passes this folder's native pointer. Results
 * are wrapped as non-owning objects, or null when native code returns a zero pointer, so disposing
 * them never deletes the folder's contents. Calls that take a name or type string rethrow any
 * exception the native side queued before they return. The folder's own native object is deleted
 * on Dispose only while swigCMemOwn is true, which destroy() forces and disown() clears.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignFolder : IDisposable {
  /// <summary>
  /// Native folder pointer; the HandleRef keeps this wrapper alive while native calls use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and the finalizer delete the native folder; folders returned by
  /// createFolder and findFolderByName start with it false.
  /// </summary>
  protected bool swigCMemOwn;

  public IDesignFolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null folder gives a zero handle, which is how a null target reaches moveFolder or the entity
  /// service.
  /// </summary>
  public static HandleRef getCPtr(IDesignFolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Sets ownership before disposing, so even a non-owning folder wrapper deletes its native folder
  /// here.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IDesignFolder() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and always zeroes the handle, so later calls on this wrapper pass a null
  /// pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignFolder(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The name string is fetched from native code on each call, with no exception check.
  /// </summary>
  public virtual string folderName() {
    string ret = adp_csharpPINVOKE.IDesignFolder_folderName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is typed IDesignResource; IDesignEntity.Cast accepts it because IDesignResource
  /// derives from IDesignAsset, and that cast yields null for a zero native result.
  /// </summary>
  public virtual IDesignResource createResource(string spzName, string spzType, long nExpectedSize) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_createResource__SWIG_0(swigCPtr, spzName, spzType, nExpectedSize);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the sized overload but without nExpectedSize, through a separate native entry point.
  /// </summary>
  public virtual IDesignResource createResource(string spzName, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_createResource__SWIG_1(swigCPtr, spzName, spzType);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the named resource from this folder in native code and rethrows any queued native
  /// exception.
  /// </summary>
  public virtual void destroyResource(string spzName) {
    adp_csharpPINVOKE.IDesignFolder_destroyResource(swigCPtr, spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning enumeration of this folder's resources, or null.
  /// </summary>
  public virtual IDesignResourceEnumeration enumerateResources() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_enumerateResources(swigCPtr);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResource findResourceByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findResourceByName(swigCPtr, spzName);
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration findResourcesByType(string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findResourcesByType(swigCPtr, spzType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new subfolder wrapper is non-owning, so disposing it leaves the native folder in place;
  /// use destroyFolder with its name to remove it.
  /// </summary>
  public virtual IDesignFolder createFolder(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_createFolder(swigCPtr, spzName);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a subfolder by name, not by wrapper, then rethrows any queued native exception.
  /// </summary>
  public virtual void destroyFolder(string spzName) {
    adp_csharpPINVOKE.IDesignFolder_destroyFolder(swigCPtr, spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this folder and pIFolderTo to the native move; a null target is passed as a zero
  /// pointer.
  /// </summary>
  public virtual void moveFolder(IDesignFolder pIFolderTo) {
    adp_csharpPINVOKE.IDesignFolder_moveFolder(swigCPtr, IDesignFolder.getCPtr(pIFolderTo));
  }

  public virtual IDesignFolderEnumeration enumerateFolders() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_enumerateFolders(swigCPtr);
    IDesignFolderEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolderEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignFolder findFolderByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findFolderByName(swigCPtr, spzName);
    IDesignFolder ret = (cPtr == IntPtr.Zero) ? null : new IDesignFolder(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no folder argument because this folder's pointer supplies the context, and unlike the
  /// entity service it takes no expected size.
  /// </summary>
  public virtual IDesignEntity createEntity(string spzName, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_createEntity(swigCPtr, spzName, spzType);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration enumerateEntities() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_enumerateEntities(swigCPtr);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning entity, or null when native code finds nothing and returns a zero
  /// pointer.
  /// </summary>
  public virtual IDesignEntity findEntityByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findEntityByName(swigCPtr, spzName);
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration findEntitiesByType(string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findEntitiesByType(swigCPtr, spzType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Segments are created and found only by name; the wrapper is non-owning.
  /// </summary>
  public virtual IDesignSegment createSegment(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_createSegment(swigCPtr, spzName);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignSegmentEnumeration enumerateSegments() {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_enumerateSegments(swigCPtr);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Rethrows a queued native exception before it returns the segment or null.
  /// </summary>
  public virtual IDesignSegment findSegmentByName(string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignFolder_findSegmentByName(swigCPtr, spzName);
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
