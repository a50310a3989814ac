/*
 * Wraps a native shape whose kind comes from type() as a tType value and whose primitives() count
 * comes straight from native code. read and write hand a ShapeProxy handle and an index to native
 * code and return its bool result. The only constructor takes an existing pointer, and Dispose
 * deletes it only when cMemoryOwn is true.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

public class Shape : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// This is the only constructor, so a Shape always wraps a pointer obtained elsewhere; cMemoryOwn
  /// decides whether Dispose deletes it.
  /// </summary>
  public Shape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Shape() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Shape(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Shape.tType type() {
    Shape.tType ret = (Shape.tType)adp_csharpPINVOKE.Shape_type(swigCPtr);
    return ret;
  }

  public uint primitives() {
    uint ret = adp_csharpPINVOKE.Shape_primitives(swigCPtr);
    return ret;
  }

  public bool read(ShapeProxy pProxy, uint nIndex) {
    // A null proxy reaches native code as a zero handle through ShapeProxy.getCPtr.
    bool ret = adp_csharpPINVOKE.Shape_read(swigCPtr, ShapeProxy.getCPtr(pProxy), nIndex);
    return ret;
  }

  public bool write(ShapeProxy pProxy, uint nIndex) {
    bool ret = adp_csharpPINVOKE.Shape_write(swigCPtr, ShapeProxy.getCPtr(pProxy), nIndex);
    return ret;
  }

  public enum tType {
    eCircle = 0,
    eEllipse = 1,
    eRectangle = 2,
    eOval = 3,
    eLine = 4
  }

}

}
