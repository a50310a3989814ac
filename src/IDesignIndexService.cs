/*
 * Wraps the native index service, which creates, finds, enumerates and destroys indices belonging
 * to a design component, and adds, removes and queries entities, resources and segments in an
 * index passed explicitly. Each method forwards this service's handle plus the native handles of
 * its arguments and wraps any returned pointer without ownership, so disposing the returned index
 * and enumeration wrappers leaves the native objects alive. Methods taking a name, type or GUID,
 * including the component-and-name destroyIndex, check for a pending native exception and throw
 * it; the others do not.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class IDesignIndexService : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; destroy forces it true and disown clears it.
  /// </summary>
  protected bool swigCMemOwn;
  
  public IDesignIndexService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(IDesignIndexService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose(); 
  }
  
  public void disown() {
    swigCMemOwn = false;
  }
  
  ~IDesignIndexService() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletion needs both a live handle and ownership; clearing the flag first keeps a repeated
      // Dispose from deleting twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IDesignIndexService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new index is returned with ownership false, so disposing that wrapper leaves the native
  /// index alive.
  /// </summary>
  public virtual IDesignIndex createIndex(IDesignComponent pIComponent, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_createIndex(swigCPtr, IDesignComponent.getCPtr(pIComponent), spzName);
    IDesignIndex ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
    // A pending native exception wins over the result: the freshly made wrapper is dropped and the
    // exception is thrown.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload selects the index by component and name and checks for a pending native
  /// exception; the overload taking an IDesignIndex does not.
  /// </summary>
  public virtual void destroyIndex(IDesignComponent pIComponent, string spzName) {
    adp_csharpPINVOKE.IDesignIndexService_destroyIndex__SWIG_0(swigCPtr, IDesignComponent.getCPtr(pIComponent), spzName);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing the wrapper's handle does not change its ownership flag or clear its handle, so the
  /// caller's IDesignIndex wrapper still holds the same pointer afterwards.
  /// </summary>
  public virtual void destroyIndex(IDesignIndex pIIndex) {
    adp_csharpPINVOKE.IDesignIndexService_destroyIndex__SWIG_1(swigCPtr, IDesignIndex.getCPtr(pIIndex));
  }

  /// <summary>
  /// Returns null when the native call yields no pointer; no pending-exception check follows.
  /// </summary>
  public virtual IDesignIndexEnumeration enumerateIndices(IDesignComponent pIComponent) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_enumerateIndices(swigCPtr, IDesignComponent.getCPtr(pIComponent));
    IDesignIndexEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndexEnumeration(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like createIndex, this passes the component's native handle and the name, and returns null
  /// when no pointer comes back.
  /// </summary>
  public virtual IDesignIndex findIndexByName(IDesignComponent pIComponent, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findIndexByName(swigCPtr, IDesignComponent.getCPtr(pIComponent), spzName);
    IDesignIndex ret = (cPtr == IntPtr.Zero) ? null : new IDesignIndex(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The service-level add and remove methods take the target index as an argument instead of being
  /// called on it, and none checks for a pending native exception.
  /// </summary>
  public virtual void addResource(IDesignIndex pIIndex, IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignIndexService_addResource(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignResource.getCPtr(pIResource));
  }

  public virtual void removeResource(IDesignIndex pIIndex, IDesignResource pIResource) {
    adp_csharpPINVOKE.IDesignIndexService_removeResource(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignResource.getCPtr(pIResource));
  }

  public virtual IDesignResourceEnumeration enumerateResources(IDesignIndex pIIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_enumerateResources(swigCPtr, IDesignIndex.getCPtr(pIIndex));
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignResourceEnumeration findResourcesByName(IDesignIndex pIIndex, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findResourcesByName(swigCPtr, IDesignIndex.getCPtr(pIIndex), spzName);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null ADPUUID is passed as a zero handle; a missing result comes back as null, and a reported
  /// native error as a thrown exception.
  /// </summary>
  public virtual IDesignResource findResourceByGUID(IDesignIndex pIIndex, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findResourceByGUID(swigCPtr, IDesignIndex.getCPtr(pIIndex), ADPUUID.getCPtr(rGUID));
    IDesignResource ret = (cPtr == IntPtr.Zero) ? null : new IDesignResource(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignResourceEnumeration findResourcesByType(IDesignIndex pIIndex, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findResourcesByType(swigCPtr, IDesignIndex.getCPtr(pIIndex), spzType);
    IDesignResourceEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignResourceEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addEntity(IDesignIndex pIIndex, IDesignEntity pIEntity) {
    adp_csharpPINVOKE.IDesignIndexService_addEntity(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignEntity.getCPtr(pIEntity));
  }

  public virtual void removeEntity(IDesignIndex pIIndex, IDesignEntity pIEntity) {
    adp_csharpPINVOKE.IDesignIndexService_removeEntity(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignEntity.getCPtr(pIEntity));
  }

  /// <summary>
  /// The enumeration wrapper is created with ownership false, so disposing it does not delete the
  /// native enumeration.
  /// </summary>
  public virtual IDesignEntityEnumeration enumerateEntities(IDesignIndex pIIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_enumerateEntities(swigCPtr, IDesignIndex.getCPtr(pIIndex));
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignEntityEnumeration findEntitiesByName(IDesignIndex pIIndex, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findEntitiesByName(swigCPtr, IDesignIndex.getCPtr(pIIndex), spzName);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntityEnumeration findEntitiesByType(IDesignIndex pIIndex, string spzType) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findEntitiesByType(swigCPtr, IDesignIndex.getCPtr(pIIndex), spzType);
    IDesignEntityEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntityEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IDesignEntity findEntityByGUID(IDesignIndex pIIndex, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findEntityByGUID(swigCPtr, IDesignIndex.getCPtr(pIIndex), ADPUUID.getCPtr(rGUID));
    IDesignEntity ret = (cPtr == IntPtr.Zero) ? null : new IDesignEntity(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addSegment(IDesignIndex pIIndex, IDesignSegment pISegment) {
    adp_csharpPINVOKE.IDesignIndexService_addSegment(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignSegment.getCPtr(pISegment));
  }

  public virtual void removeSegment(IDesignIndex pIIndex, IDesignSegment pISegment) {
    adp_csharpPINVOKE.IDesignIndexService_removeSegment(swigCPtr, IDesignIndex.getCPtr(pIIndex), IDesignSegment.getCPtr(pISegment));
  }

  public virtual IDesignSegmentEnumeration enumerateSegments(IDesignIndex pIIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_enumerateSegments(swigCPtr, IDesignIndex.getCPtr(pIIndex));
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    return ret;
  }

  public virtual IDesignSegmentEnumeration findSegmentsByName(IDesignIndex pIIndex, string spzName) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findSegmentsByName(swigCPtr, IDesignIndex.getCPtr(pIIndex), spzName);
    IDesignSegmentEnumeration ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegmentEnumeration(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other GUID lookups, the segment wrapper is built before the exception check and
  /// discarded if a native exception is pending.
  /// </summary>
  public virtual IDesignSegment findSegmentByGUID(IDesignIndex pIIndex, ADPUUID rGUID) {
    IntPtr cPtr = adp_csharpPINVOKE.IDesignIndexService_findSegmentByGUID(swigCPtr, IDesignIndex.getCPtr(pIIndex), ADPUUID.getCPtr(rGUID));
    IDesignSegment ret = (cPtr == IntPtr.Zero) ? null : new IDesignSegment(cPtr, false);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
