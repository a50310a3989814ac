/*
 * Wraps a native relationship-type object held in a HandleRef and forwards its operations through
 * adp_csharpPINVOKE. The string constructors create and own their native object. The IntPtr
 * constructor owns it only if the caller says so, and destroy, disown and Dispose change or act on
 * that ownership. The static make and isSystemType work on plain strings without creating a
 * wrapper. Calls that check SWIGPendingException rethrow a native error as a managed exception
 * right after the native call returns.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/**
    A relationship type is a short string that identifies specializations of
    the AddRelationship, ReplaceRelationship, and ListAssociations methods.
 */
public class RelationshipType : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call is using
  /// the address; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; Dispose clears it before deleting, so the delete
  /// runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public RelationshipType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RelationshipType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership first, so the native object is deleted even if this wrapper was built with
  /// cMemoryOwn false or was disowned.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// After this, Dispose only clears the handle and leaves the native object alive.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~RelationshipType() {
    Dispose();
  }

  /// <summary>
  /// Example: a wrapper made with cMemoryOwn false skips the delete but still ends with a zero
  /// handle and suppressed finalization, so a second Dispose does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_RelationshipType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static string make(string zElement, string zElementVersion, string zRefinement, string zClass) {
    string ret = adp_csharpPINVOKE.RelationshipType_make__SWIG_0(zElement, zElementVersion, zRefinement, zClass);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string make(string zElement, string zElementVersion, string zRefinement) {
    string ret = adp_csharpPINVOKE.RelationshipType_make__SWIG_1(zElement, zElementVersion, zRefinement);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isSystemType(string zRelType, string zElement, string zRefinement) {
    bool ret = adp_csharpPINVOKE.RelationshipType_isSystemType__SWIG_0(zRelType, zElement, zRefinement);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isSystemType(string zRelType) {
    bool ret = adp_csharpPINVOKE.RelationshipType_isSystemType__SWIG_1(zRelType);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created before this body runs and is marked owned (true), so Dispose will
  /// delete it.
  /// </summary>
  public RelationshipType(string zElement, string zElementVersion, string zRefinement, string zClass) : this(adp_csharpPINVOKE.new_RelationshipType__SWIG_0(zElement, zElementVersion, zRefinement, zClass), true) {
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RelationshipType(string zElement, string zElementVersion, string zRefinement) : this(adp_csharpPINVOKE.new_RelationshipType__SWIG_1(zElement, zElementVersion, zRefinement), true) {
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public RelationshipType(string zRelType) : this(adp_csharpPINVOKE.new_RelationshipType__SWIG_2(zRelType), true) {
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void append(string zSegment, uint nSegmentYear) {
    adp_csharpPINVOKE.RelationshipType_append__SWIG_0(swigCPtr, zSegment, nSegmentYear);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void append(string zSegment, string zSegmentVersion) {
    adp_csharpPINVOKE.RelationshipType_append__SWIG_1(swigCPtr, zSegment, zSegmentVersion);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses to native code as its int value (0, 1 or 2); the parameterless overload
  /// passes no prefix type at all.
  /// </summary>
  public string parse(RelationshipType.tePrefixType ePrefixType) {
    string ret = adp_csharpPINVOKE.RelationshipType_parse__SWIG_0(swigCPtr, (int)ePrefixType);
    return ret;
  }

  public string parse() {
    string ret = adp_csharpPINVOKE.RelationshipType_parse__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// With a lowercase name this is a separate method, so Object.ToString keeps its default
  /// behavior.
  /// </summary>
  public string toString() {
    string ret = adp_csharpPINVOKE.RelationshipType_toString(swigCPtr);
    return ret;
  }

  public enum tePrefixType {
    eDefault = 0,
    ePrefix = 1,
    eFullPrefix = 2
  }

}

}
