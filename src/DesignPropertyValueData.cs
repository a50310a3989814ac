/*
 * Wraps a native property value object behind a managed handle, with typed reads and writes and
 * calls that describe the value's shape as primitive, array or map. Every member forwards swigCPtr
 * to a matching adp_csharpPINVOKE entry point, and the wrapper holds no value data itself. Whether
 * Dispose frees the native object depends on swigCMemOwn, which is set at construction and changed
 * by destroy and disown. Only primitive, array, map and the typed get overloads check for an
 * exception left pending by the native call and rethrow it.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class DesignPropertyValueData : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of a P/Invoke call, so the finalizer cannot run mid-call. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for borrowed pointers.
  /// </summary>
  protected bool swigCMemOwn;

  public DesignPropertyValueData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DesignPropertyValueData obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
    // this line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    // Forces ownership so that the following Dispose deletes the native object, even when the
    // wrapper was created as non-owning.
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    // After this, Dispose and the finalizer only drop the handle and leave the native object
    // alive.
    swigCMemOwn = false;
  }

  ~DesignPropertyValueData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes at most once. The flag is cleared before the delete and the handle is zeroed
      // afterwards, so a second Dispose, or the finalizer after an explicit Dispose, finds nothing
      // to free.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_DesignPropertyValueData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once the handle is cleared, finalization has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public
  void getDouble(SWIGTYPE_p_double pV) {
    // pV must point at native double storage owned by the caller, for example double_array.cast().
    adp_csharpPINVOKE.DesignPropertyValueData_getDouble(swigCPtr, SWIGTYPE_p_double.getCPtr(pV));
  }

  public string get() {
    string ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_1(swigCPtr);
    return ret;
  }

  public IDesignProperty property() {
    IntPtr cPtr = adp_csharpPINVOKE.DesignPropertyValueData_property(swigCPtr);
    // The returned property wrapper is non-owning, so disposing it never deletes the native
    // property. A zero pointer becomes null.
    IDesignProperty ret = (cPtr == IntPtr.Zero) ? null : new IDesignProperty(cPtr, false);
    return ret;
  }

  public void setDouble(SWIGTYPE_p_double pV) {
    adp_csharpPINVOKE.DesignPropertyValueData_setDouble(swigCPtr, SWIGTYPE_p_double.getCPtr(pV));
  }

  public void set(string z) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_1(swigCPtr, z);
  }

  public void primitive(string zTag, IDesignProperty.teValueType eValue) {
    adp_csharpPINVOKE.DesignPropertyValueData_primitive(swigCPtr, zTag, (int)eValue);
    // Rethrows on the managed side any exception the native call recorded, so the error surfaces
    // here rather than being lost.
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void array(string zTag, IDesignProperty.teValueType eValue) {
    adp_csharpPINVOKE.DesignPropertyValueData_array(swigCPtr, zTag, (int)eValue);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void map(string zTag, IDesignProperty.teValueType eValue, IDesignProperty.teValueType eKey) {
    adp_csharpPINVOKE.DesignPropertyValueData_map(swigCPtr, zTag, (int)eValue, (int)eKey);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get(ref bool rT) {
    // rT is passed by reference, so the native side can write into it as well as return a value.
    // Any pending native exception is thrown before the value is returned.
    bool ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_2(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char get(ref sbyte rT) {
    char ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_3(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte get(ref byte rT) {
    byte ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_4(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short get(ref short rT) {
    short ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_5(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort get(ref ushort rT) {
    ushort ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_6(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int get(ref int rT) {
    int ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_7(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint get(ref uint rT) {
    uint ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_8(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long get(ref long rT) {
    long ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_9(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong get(ref ulong rT) {
    ulong ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_10(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float get(ref float rT) {
    float ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_11(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get(ref double rT) {
    double ret = adp_csharpPINVOKE.DesignPropertyValueData_get__SWIG_12(swigCPtr, ref rT);
    if (adp_csharpPINVOKE.SWIGPendingException.Pending) throw adp_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the typed get overloads, none of the set overloads checks for a pending native
  /// exception.
  /// </summary>
  public void set(bool rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_2(swigCPtr, rT);
  }

  public void set(char rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_3(swigCPtr, rT);
  }

  public void set(byte rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_4(swigCPtr, rT);
  }

  public void set(short rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_5(swigCPtr, rT);
  }

  public void set(ushort rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_6(swigCPtr, rT);
  }

  public void set(int rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_7(swigCPtr, rT);
  }

  public void set(uint rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_8(swigCPtr, rT);
  }

  public void set(long rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_9(swigCPtr, rT);
  }

  public void set(ulong rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_10(swigCPtr, rT);
  }

  public void set(float rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_11(swigCPtr, rT);
  }

  public void set(double rT) {
    adp_csharpPINVOKE.DesignPropertyValueData_set__SWIG_12(swigCPtr, rT);
  }

}

}
