/*
 * Wraps native objects behind handles: a key with a value and an IV, links and nodes between tags,
 * a lock, implicit shapes read from a display node, the index streams of a vertex buffer, an int
 * array, and property array and map nodes. Each class keeps a HandleRef to its native object and a
 * flag that says whether this wrapper deletes it. Instance methods other than the lifetime ones
 * pass that handle to adp_csharpPINVOKE. They wrap any returned pointer in a new non-owning
 * wrapper, or return null when the pointer is zero. After Dispose the handle is zero, so later
 * calls hand native code a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {

/// <summary>
/// Owning wrapper: when swigCMemOwn is true, Dispose or the finalizer calls delete_IKey, and the
/// flag is cleared first so the delete runs at most once.
/// </summary>
public class IKey : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call that uses it is still running; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is protected so derived wrappers can
  /// read or change it.
  /// </summary>
  protected bool swigCMemOwn;
  public IKey(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper becomes a zero pointer
  /// instead of causing a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(IKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Forces ownership before disposing, so the native object is deleted even when this wrapper was
  /// created non-owning, for example one returned by another call.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  /// <summary>
  /// Gives up deletion; Dispose and the finalizer then only clear the handle.
  /// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IKey() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this keeps two Dispose calls on different threads from both passing the check and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IKey(swigCPtr);
      }
      // Runs whether or not the object was owned, so a disposed wrapper always holds a zero handle
      // and a second Dispose does nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The two overloads take either raw byte buffers with explicit sizes or a native value object,
  /// and both return the native success flag; the wrapper checks no sizes, so nValueBytes and
  /// nIVBytes reach native code exactly as given.
  /// </summary>
  public virtual bool initialize(SWIGTYPE_p_uint8_t pValue, uint nValueBytes, SWIGTYPE_p_uint8_t pIV, uint nIVBytes) {
    bool ret = adp_csharpPINVOKE.IKey_initialize__SWIG_0(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(pValue), nValueBytes, SWIGTYPE_p_uint8_t.getCPtr(pIV), nIVBytes);
    return ret;
  }

  public virtual bool initialize(SWIGTYPE_p_adp__core__crypto__IKey__tValue pValue, SWIGTYPE_p_uint8_t pIV, uint nIVBytes) {
    bool ret = adp_csharpPINVOKE.IKey_initialize__SWIG_1(swigCPtr, SWIGTYPE_p_adp__core__crypto__IKey__tValue.getCPtr(pValue), SWIGTYPE_p_uint8_t.getCPtr(pIV), nIVBytes);
    return ret;
  }

  /// <summary>
  /// Returns the native uint unchanged; the wrapper gives it no meaning of its own.
  /// </summary>
  public virtual uint generateIV() {
    uint ret = adp_csharpPINVOKE.IKey_generateIV(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the caller's buffer and its size straight through and returns the native uint; a null
  /// pValue arrives as a zero pointer.
  /// </summary>
  public virtual uint value(SWIGTYPE_p_uint8_t pValue, uint nValueBytes) {
    uint ret = adp_csharpPINVOKE.IKey_value__SWIG_0(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(pValue), nValueBytes);
    return ret;
  }

  /// <summary>
  /// Overload taking the native value type; it returns a bool flag instead of a count.
  /// </summary>
  public virtual bool value(SWIGTYPE_p_adp__core__crypto__IKey__tValue pValue) {
    bool ret = adp_csharpPINVOKE.IKey_value__SWIG_1(swigCPtr, SWIGTYPE_p_adp__core__crypto__IKey__tValue.getCPtr(pValue));
    return ret;
  }

  public virtual uint iv(SWIGTYPE_p_uint8_t pIV, uint nIVBytes) {
    uint ret = adp_csharpPINVOKE.IKey_iv(swigCPtr, SWIGTYPE_p_uint8_t.getCPtr(pIV), nIVBytes);
    return ret;
  }

}

/// <summary>
/// Has no finalizer, and Dispose throws MethodAccessException instead of deleting when the wrapper
/// owns its object. Only non-owning instances, like those from make and to, dispose without an
/// exception.
/// </summary>
public class ILink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ILink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Because it sets ownership and then disposes, this throws MethodAccessException whenever the
  /// handle is non-zero.
  /// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // The flag is cleared before the throw, so a second Dispose after the exception is caught
        // skips this branch and reaches the reset below.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// tag and target both return non-owning ITag wrappers, or null when native code returns a zero
  /// pointer.
  /// </summary>
  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.ILink_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag target() {
    IntPtr cPtr = adp_csharpPINVOKE.ILink_target(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual string role() {
    string ret = adp_csharpPINVOKE.ILink_role(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two make overloads call separate native entry points, with and without a role; a null pRT
  /// or pTarget is passed as a zero pointer.
  /// </summary>
  public static ILink make(IRuntime pRT, ITag pTarget, string pRole) {
    IntPtr cPtr = adp_csharpPINVOKE.ILink_make__SWIG_0(IRuntime.getCPtr(pRT), ITag.getCPtr(pTarget), pRole);
    ILink ret = (cPtr == IntPtr.Zero) ? null : new ILink(cPtr, false);
    return ret;
  }

  public static ILink make(IRuntime pRT, ITag pTarget) {
    IntPtr cPtr = adp_csharpPINVOKE.ILink_make__SWIG_1(IRuntime.getCPtr(pRT), ITag.getCPtr(pTarget));
    ILink ret = (cPtr == IntPtr.Zero) ? null : new ILink(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Converts a tag to a link in native code; the result does not own its object, or is null when
  /// native code returns zero.
  /// </summary>
  public static ILink to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.ILink_to(ITag.getCPtr(pTag));
    ILink ret = (cPtr == IntPtr.Zero) ? null : new ILink(cPtr, false);
    return ret;
  }
}

/// <summary>
/// Only the parameterless constructor creates a native lock. That instance owns the lock, so
/// Dispose, destroy or the finalizer deletes it.
/// </summary>
public class ILock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ILock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~ILock() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ILock(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true.
  /// </summary>
  public ILock() : this(adp_csharpPINVOKE.new_ILock(), true) {
  }

}

/// <summary>
/// Owning instances are deleted by Dispose or the finalizer; those returned by interpret are not
/// owned, so disposing them only clears the handle.
/// </summary>
public class Implicit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public Implicit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Implicit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~Implicit() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_Implicit(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both overloads wrap the result without ownership and return null on a zero pointer; only the
  /// first passes bForce, and the second uses its own native entry point.
  /// </summary>
  public static Implicit interpret(DisplayNode pNode, bool bForce) {
    IntPtr cPtr = adp_csharpPINVOKE.Implicit_interpret__SWIG_0(DisplayNode.getCPtr(pNode), bForce);
    Implicit ret = (cPtr == IntPtr.Zero) ? null : new Implicit(cPtr, false);
    return ret;
  }

  public static Implicit interpret(DisplayNode pNode) {
    IntPtr cPtr = adp_csharpPINVOKE.Implicit_interpret__SWIG_1(DisplayNode.getCPtr(pNode));
    Implicit ret = (cPtr == IntPtr.Zero) ? null : new Implicit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning property table wrapper, so disposing it does not delete the table.
  /// </summary>
  public IDesignPropertyTable metadata() {
    IntPtr cPtr = adp_csharpPINVOKE.Implicit_metadata(swigCPtr);
    IDesignPropertyTable ret = (cPtr == IntPtr.Zero) ? null : new IDesignPropertyTable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// set and get pass the two float pointers straight through; the wrapper does not check how many
  /// floats lie behind them.
  /// </summary>
  public void set(SWIGTYPE_p_float pPos, SWIGTYPE_p_float pNormal) {
    adp_csharpPINVOKE.Implicit_set(swigCPtr, SWIGTYPE_p_float.getCPtr(pPos), SWIGTYPE_p_float.getCPtr(pNormal));
  }

  public void get(SWIGTYPE_p_float pPos, SWIGTYPE_p_float pNormal) {
    adp_csharpPINVOKE.Implicit_get(swigCPtr, SWIGTYPE_p_float.getCPtr(pPos), SWIGTYPE_p_float.getCPtr(pNormal));
  }

  /// <summary>
  /// Returns the native count unchanged.
  /// </summary>
  public uint sets() {
    uint ret = adp_csharpPINVOKE.Implicit_sets(swigCPtr);
    return ret;
  }

  /// <summary>
  /// begin, next, current, add and remove keep no managed state and act only through this handle,
  /// so any position they share is held by the native object.
  /// </summary>
  public void begin() {
    adp_csharpPINVOKE.Implicit_begin(swigCPtr);
  }

  public void next() {
    adp_csharpPINVOKE.Implicit_next(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning Shape, or null when native code returns zero.
  /// </summary>
  public Shape current() {
    IntPtr cPtr = adp_csharpPINVOKE.Implicit_current(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numbers must match the native ones; the
  /// new Shape is returned non-owning.
  /// </summary>
  public Shape add(Shape.tType eType) {
    IntPtr cPtr = adp_csharpPINVOKE.Implicit_add(swigCPtr, (int)eType);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public bool remove() {
    bool ret = adp_csharpPINVOKE.Implicit_remove(swigCPtr);
    return ret;
  }

}

/// <summary>
/// The constructor that takes a VertexBuffer owns the native enumerator; the IndexStream objects it
/// hands out through current and add are non-owning.
/// </summary>
public class IndexEnumerator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IndexEnumerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IndexEnumerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IndexEnumerator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IndexEnumerator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null pBuf reaches native code as a zero pointer through VertexBuffer.getCPtr.
  /// </summary>
  public IndexEnumerator(VertexBuffer pBuf) : this(adp_csharpPINVOKE.new_IndexEnumerator(VertexBuffer.getCPtr(pBuf)), true) {
  }

  /// <summary>
  /// Returns the native stream count unchanged.
  /// </summary>
  public uint streams() {
    uint ret = adp_csharpPINVOKE.IndexEnumerator_streams(swigCPtr);
    return ret;
  }

  public void begin() {
    adp_csharpPINVOKE.IndexEnumerator_begin(swigCPtr);
  }

  public void next() {
    adp_csharpPINVOKE.IndexEnumerator_next(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning IndexStream, or null when native code returns zero.
  /// </summary>
  public IndexStream current() {
    IntPtr cPtr = adp_csharpPINVOKE.IndexEnumerator_current(swigCPtr);
    IndexStream ret = (cPtr == IntPtr.Zero) ? null : new IndexStream(cPtr, false);
    return ret;
  }

  /// <summary>
  /// eSemantic is cast to int, which relies on the explicit numbers in IndexStream.tSemantic.
  /// </summary>
  public IndexStream add(IndexStream.tSemantic eSemantic) {
    IntPtr cPtr = adp_csharpPINVOKE.IndexEnumerator_add(swigCPtr, (int)eSemantic);
    IndexStream ret = (cPtr == IntPtr.Zero) ? null : new IndexStream(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged.
  /// </summary>
  public bool remove() {
    bool ret = adp_csharpPINVOKE.IndexEnumerator_remove(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Owned instances are deleted by Dispose or the finalizer; streams from IndexEnumerator are not
/// owned.
/// </summary>
public class IndexStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IndexStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IndexStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IndexStream() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IndexStream(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint indices() {
    uint ret = adp_csharpPINVOKE.IndexStream_indices(swigCPtr);
    return ret;
  }

  public uint primitives() {
    uint ret = adp_csharpPINVOKE.IndexStream_primitives(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Casts the native int straight to tSemantic; a value outside 0 to 7 still gives an enum holding
  /// that number, with no exception.
  /// </summary>
  public IndexStream.tSemantic semantic() {
    IndexStream.tSemantic ret = (IndexStream.tSemantic)adp_csharpPINVOKE.IndexStream_semantic(swigCPtr);
    return ret;
  }

  public bool source(string pPath) {
    bool ret = adp_csharpPINVOKE.IndexStream_source(swigCPtr, pPath);
    return ret;
  }

  /// <summary>
  /// The three read overloads call separate native entry points that take both nFrom and nTo, only
  /// nFrom, or neither; the wrapper does no range check.
  /// </summary>
  public uint read(string pDest, uint nFrom, uint nTo) {
    uint ret = adp_csharpPINVOKE.IndexStream_read__SWIG_0(swigCPtr, pDest, nFrom, nTo);
    return ret;
  }

  public uint read(string pDest, uint nFrom) {
    uint ret = adp_csharpPINVOKE.IndexStream_read__SWIG_1(swigCPtr, pDest, nFrom);
    return ret;
  }

  public uint read(string pDest) {
    uint ret = adp_csharpPINVOKE.IndexStream_read__SWIG_2(swigCPtr, pDest);
    return ret;
  }

  /// <summary>
  /// Passes pRaw and nEntries through unchanged and returns the native uint.
  /// </summary>
  public uint write(string pRaw, uint nEntries) {
    uint ret = adp_csharpPINVOKE.IndexStream_write(swigCPtr, pRaw, nEntries);
    return ret;
  }

  /// <summary>
  /// The numbers are fixed explicitly because semantic() and IndexEnumerator.add convert between
  /// this enum and int.
  /// </summary>
  public enum tSemantic {
    eUnknown = 0,
    ePoints = 1,
    eLines = 2,
    eLineStrips = 3,
    eTris = 4,
    eTriStrips = 5,
    eTriFans = 6,
    ePolygons = 7
  }

}

/// <summary>
/// Like ILink, it has no finalizer and throws MethodAccessException on Dispose when it owns its
/// object, so only the non-owning results of make and to dispose cleanly.
/// </summary>
public class INode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public INode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(INode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual ITag tag() {
    IntPtr cPtr = adp_csharpPINVOKE.INode_tag(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The getter returns a non-owning tag or null; the overload taking pTag returns the native
  /// success flag.
  /// </summary>
  public virtual ITag type() {
    IntPtr cPtr = adp_csharpPINVOKE.INode_type__SWIG_0(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual bool type(ITag pTag) {
    bool ret = adp_csharpPINVOKE.INode_type__SWIG_1(swigCPtr, ITag.getCPtr(pTag));
    return ret;
  }

  /// <summary>
  /// The getter and the setter call separate native entry points; the string is marshalled both
  /// ways by adp_csharpPINVOKE.
  /// </summary>
  public virtual string name() {
    string ret = adp_csharpPINVOKE.INode_name__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual void name(string pName) {
    adp_csharpPINVOKE.INode_name__SWIG_1(swigCPtr, pName);
  }

  public virtual string role() {
    string ret = adp_csharpPINVOKE.INode_role(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three overloads: one fills a native view and returns a flag, one passes bCreate, and one takes
  /// no argument; the last two return non-owning tags or null.
  /// </summary>
  public virtual bool self(SWIGTYPE_p_adp__IData__IView pView) {
    bool ret = adp_csharpPINVOKE.INode_self__SWIG_0(swigCPtr, SWIGTYPE_p_adp__IData__IView.getCPtr(pView));
    return ret;
  }

  public virtual ITag self(bool bCreate) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_self__SWIG_1(swigCPtr, bCreate);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag self() {
    IntPtr cPtr = adp_csharpPINVOKE.INode_self__SWIG_2(swigCPtr);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// data and node look up by role in native code and return a non-owning tag, or null when nothing
  /// comes back.
  /// </summary>
  public virtual ITag data(string pRole) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_data(swigCPtr, pRole);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  public virtual ITag node(string pRole) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_node(swigCPtr, pRole);
    ITag ret = (cPtr == IntPtr.Zero) ? null : new ITag(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Five overloads, each dropping the last trailing argument, call five separate native entry
  /// points; every result is non-owning, or null on a zero pointer.
  /// </summary>
  public static INode make(IRuntime pRT, ITag pType, string pTag, string pName, string pRole, uint nIndex) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_make__SWIG_0(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag, pName, pRole, nIndex);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

  public static INode make(IRuntime pRT, ITag pType, string pTag, string pName, string pRole) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_make__SWIG_1(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag, pName, pRole);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

  public static INode make(IRuntime pRT, ITag pType, string pTag, string pName) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_make__SWIG_2(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag, pName);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

  public static INode make(IRuntime pRT, ITag pType, string pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_make__SWIG_3(IRuntime.getCPtr(pRT), ITag.getCPtr(pType), pTag);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

  public static INode make(IRuntime pRT, ITag pType) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_make__SWIG_4(IRuntime.getCPtr(pRT), ITag.getCPtr(pType));
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Converts a tag to a node in native code, returning null when the pointer is zero.
  /// </summary>
  public static INode to(ITag pTag) {
    IntPtr cPtr = adp_csharpPINVOKE.INode_to(ITag.getCPtr(pTag));
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }
}

/// <summary>
/// The pointer constructor and getCPtr are internal, and there is no destroy or disown, so callers
/// outside the assembly can only build owning arrays or use frompointer.
/// </summary>
public class int_array : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal int_array(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(int_array obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~int_array() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_int_array(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Asks native code for an array of nelements ints and owns it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public int_array(int nelements) : this(adp_csharpPINVOKE.new_int_array(nelements), true) {
  }

  /// <summary>
  /// getitem and setitem pass index straight to native code with no bounds check in the wrapper.
  /// </summary>
  public int getitem(int index) {
    int ret = adp_csharpPINVOKE.int_array_getitem(swigCPtr, index);
    return ret;
  }

  public void setitem(int index, int value) {
    adp_csharpPINVOKE.int_array_setitem(swigCPtr, index, value);
  }

  /// <summary>
  /// Returns a non-owning SWIGTYPE_p_int, and ownership stays with this int_array.
  /// </summary>
  public SWIGTYPE_p_int cast() {
    IntPtr cPtr = adp_csharpPINVOKE.int_array_cast(swigCPtr);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps an existing int pointer without ownership, so disposing the result never deletes it; a
  /// null t reaches native code as a zero pointer.
  /// </summary>
  public static int_array frompointer(SWIGTYPE_p_int t) {
    IntPtr cPtr = adp_csharpPINVOKE.int_array_frompointer(SWIGTYPE_p_int.getCPtr(t));
    int_array ret = (cPtr == IntPtr.Zero) ? null : new int_array(cPtr, false);
    return ret;
  }

}

/// <summary>
/// Exposes only lifetime management: owning instances are deleted by Dispose, destroy or the
/// finalizer.
/// </summary>
public class IPartSpecification : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPartSpecification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPartSpecification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  ~IPartSpecification() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_IPartSpecification(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// Apart from lifetime it has only static members; like INode, Dispose throws when the wrapper owns
/// its object.
/// </summary>
public class IPropertyArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPropertyArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPropertyArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a non-owning view wrapper for pNode, or null when native code returns zero.
  /// </summary>
  public static SWIGTYPE_p_adp__IPropertyArray__IView view(INode pNode) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyArray_view(INode.getCPtr(pNode));
    SWIGTYPE_p_adp__IPropertyArray__IView ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IPropertyArray__IView(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This static overload hands a view to native code and has nothing to do with the instance
  /// destroy() above.
  /// </summary>
  public static void destroy(SWIGTYPE_p_adp__IPropertyArray__IView arg0) {
    adp_csharpPINVOKE.IPropertyArray_destroy(SWIGTYPE_p_adp__IPropertyArray__IView.getCPtr(arg0));
  }

  /// <summary>
  /// Returns an INode rather than an IPropertyArray; eValue is cast to int for the native call.
  /// </summary>
  public static INode make(IRuntime pRT, string pTag, IDesignProperty.teValueType eValue) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyArray_make(IRuntime.getCPtr(pRT), pTag, (int)eValue);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }
}

/// <summary>
/// Same pattern as IPropertyArray: static view, destroy and make, and a Dispose that throws when
/// the wrapper owns its object.
/// </summary>
public class IPropertyMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IPropertyMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPropertyMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }

  public void disown() {
    swigCMemOwn = false;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_adp__IPropertyMap__IView view(INode pNode) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyMap_view(INode.getCPtr(pNode));
    SWIGTYPE_p_adp__IPropertyMap__IView ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_adp__IPropertyMap__IView(cPtr, false);
    return ret;
  }

  public static void destroy(SWIGTYPE_p_adp__IPropertyMap__IView arg0) {
    adp_csharpPINVOKE.IPropertyMap_destroy(SWIGTYPE_p_adp__IPropertyMap__IView.getCPtr(arg0));
  }

  /// <summary>
  /// Both eKey and eValue are cast to int; the resulting node is non-owning, or null on a zero
  /// pointer.
  /// </summary>
  public static INode make(IRuntime pRT, string pTag, IDesignProperty.teValueType eKey, IDesignProperty.teValueType eValue) {
    IntPtr cPtr = adp_csharpPINVOKE.IPropertyMap_make(IRuntime.getCPtr(pRT), pTag, (int)eKey, (int)eValue);
    INode ret = (cPtr == IntPtr.Zero) ? null : new INode(cPtr, false);
    return ret;
  }
}

}
