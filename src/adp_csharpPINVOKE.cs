/*
 * Every declaration binds to the adp_csharp library under its own name prefixed with CSharp_.
 * Instance calls pass the object's HandleRef first, object results return as IntPtr so wrappers
 * can map zero to null, numbered __SWIG_n entry points separate overloads, and parameterless _get
 * functions read native constants. Static initialization creates SWIGExceptionHelper before any
 * extern here runs. The wrappers that check SWIGPendingException after a call, such as loadPackage
 * and createPackage, then throw on the calling thread.
 */
namespace Autodesk.Adp {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The P/Invoke entry points of the native library adp_csharp, one for each call the wrappers make.
/// </summary>
class adp_csharpPINVOKE {

  /// <summary>
  /// Registers callbacks with the native library once, so native code can leave an exception
  /// pending for the wrapper to throw after the call returns.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Callback shape for errors that carry only a message; it is used for the application and I/O
    /// callbacks.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Callback shape for argument errors, carrying the message and then the parameter name in that
    /// order.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so they stay reachable as long as native code may call
    /// them. A delegate passed only as a call argument could be collected while the native library
    /// still holds its function pointer.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Takes the callbacks in a fixed order: application, I/O, argument, argument-null,
    /// argument-out-of-range. The static constructor below passes them in exactly that order, and
    /// swapping two would raise the wrong exception type.
    /// </summary>
    [DllImport("adp_csharp", EntryPoint="SWIGRegisterExceptionCallbacks_adp_csharp")]
    public static extern void SWIGRegisterExceptionCallbacks_adp_csharp(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Only records the exception; nothing is thrown inside the callback. The wrapper throws it
    /// after the native call returns, when it sees Pending set.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message));
    }
    /// <summary>
    /// Maps native I/O failures to System.IO.IOException, so callers can catch file problems
    /// separately from ApplicationException.
    /// </summary>
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message));
    }
    /// <summary>
    /// ArgumentException takes the message first and the parameter name second, matching the
    /// callback's argument order.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName));
    }
    /// <summary>
    /// ArgumentNullException takes the parameter name first, the reverse of ArgumentException, so
    /// the two arguments are swapped here to keep message and name in place.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// ArgumentOutOfRangeException also takes the parameter name first, so the arguments are
    /// swapped as for the null case.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per application domain, before the first use of SWIGExceptionHelper. Creating
    /// swigExceptionHelper below is what triggers it.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_adp_csharp(applicationDelegate, ioDelegate, argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The helper is instantiated only for the side effect of its static constructor; the instance
  /// itself is never used.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, makes the field initializers run on the
  /// first access to this class rather than at a time the runtime chooses. Registration therefore
  /// happens just before the first native call made through it.
  /// </summary>
  static adp_csharpPINVOKE() {
  }

  /// <summary>
  /// The exception a native call left for this thread; Retrieve hands it over and clears it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's native
    /// call is seen only by that thread's check. The null initializer runs only on the first
    /// thread, but null is also the default on every other thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True while an exception is stored. Only the wrappers that test it after their call, such as
    /// loadPackage and createPackage, ever throw; calls that do not test it leave any stored
    /// exception for the next wrapper that does.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites any exception still stored, so if native code reports twice during one call, only
    /// the last report is thrown.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reading and clearing are two steps, but the slot belongs to this thread alone, so no other
    /// thread can interleave between them.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// ADPUUIDImpl calls take the object handle first. clone returns a pointer to a separate native
  /// object, and compare returns an int computed from two handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_clone")]
  public static extern IntPtr ADPUUIDImpl_clone(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_compare")]
  public static extern int ADPUUIDImpl_compare(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a native string that the default marshalling copies into a new managed string; the
  /// bool argument crosses as the default 4-byte Win32 BOOL.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_next")]
  public static extern string ADPUUIDImpl_next(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns a raw native address, not a managed copy of the bytes; reading through it is valid
  /// only while the native object lives.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_uuidBytes")]
  public static extern IntPtr ADPUUIDImpl_uuidBytes(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_uuid__SWIG_0")]
  public static extern string ADPUUIDImpl_uuid__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Setter form of uuid: it takes the new value as a string and returns nothing, so any failure is
  /// reported only through the exception callbacks.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUIDImpl_uuid__SWIG_1")]
  public static extern void ADPUUIDImpl_uuid__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// ADPUUID helpers from ToBytes to make take no object handle: they convert strings, test them,
  /// or build a native object from one.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_ToBytes")]
  public static extern string ADPUUID_ToBytes(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_ToString")]
  public static extern string ADPUUID_ToString(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_Valid")]
  public static extern bool ADPUUID_Valid(string jarg1);

  /// <summary>
  /// Returns a pointer to a newly built native object from the string; zero means nothing was
  /// built.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_make")]
  public static extern IntPtr ADPUUID_make(string jarg1);

  /// <summary>
  /// The __SWIG_n suffix only numbers overloads of one native name. Overload 0 takes a bool and
  /// returns a string, while overload 1 returns a pointer, each through its own entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_next__SWIG_0")]
  public static extern string ADPUUID_next__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_next__SWIG_1")]
  public static extern IntPtr ADPUUID_next__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Like ADPUUIDImpl_uuidBytes, this returns an address into native memory rather than a managed
  /// byte array.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_uuidBytes")]
  public static extern IntPtr ADPUUID_uuidBytes(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_uuid__SWIG_0")]
  public static extern string ADPUUID_uuid__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The two uuid setter overloads report success as bool; overload 1 takes an extra bool after the
  /// string that overload 2 omits.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_uuid__SWIG_1")]
  public static extern bool ADPUUID_uuid__SWIG_1(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ADPUUID_uuid__SWIG_2")]
  public static extern bool ADPUUID_uuid__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// array, primitive and map each take the value object, a string and one or two ints, and return
  /// nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_array")]
  public static extern void DesignPropertyValueData_array(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// getDouble and setDouble pass the number through a second handle rather than as a managed
  /// double, so they need a native object to read from or write into.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_getDouble")]
  public static extern void DesignPropertyValueData_getDouble(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// get overload 1 returns a string. Overloads 2 to 12 each take a typed variable by ref and also
  /// return that type: bool 2, sbyte 3, byte 4, short 5, ushort 6, int 7, uint 8, long 9, ulong 10,
  /// float 11, double 12. Declarations are sorted by name as text, so 10 to 12 appear before 2.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_1")]
  public static extern string DesignPropertyValueData_get__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// By ref, native code receives the address of the caller's variable and can write the value into
  /// it during the call.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_10")]
  public static extern ulong DesignPropertyValueData_get__SWIG_10(HandleRef jarg1, ref ulong jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_11")]
  public static extern float DesignPropertyValueData_get__SWIG_11(HandleRef jarg1, ref float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_12")]
  public static extern double DesignPropertyValueData_get__SWIG_12(HandleRef jarg1, ref double jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_2")]
  public static extern bool DesignPropertyValueData_get__SWIG_2(HandleRef jarg1, ref bool jarg2);

  /// <summary>
  /// Overload 3 reads into a ref sbyte but returns a char marshalled as a 16-bit unsigned value
  /// (U2), so the managed return type does not match the by-ref type.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_3")]
  [return: MarshalAs(UnmanagedType.U2)]
  public static extern char DesignPropertyValueData_get__SWIG_3(HandleRef jarg1, ref sbyte jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_4")]
  public static extern byte DesignPropertyValueData_get__SWIG_4(HandleRef jarg1, ref byte jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_5")]
  public static extern short DesignPropertyValueData_get__SWIG_5(HandleRef jarg1, ref short jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_6")]
  public static extern ushort DesignPropertyValueData_get__SWIG_6(HandleRef jarg1, ref ushort jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_7")]
  public static extern int DesignPropertyValueData_get__SWIG_7(HandleRef jarg1, ref int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_8")]
  public static extern uint DesignPropertyValueData_get__SWIG_8(HandleRef jarg1, ref uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_get__SWIG_9")]
  public static extern long DesignPropertyValueData_get__SWIG_9(HandleRef jarg1, ref long jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_map")]
  public static extern void DesignPropertyValueData_map(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_primitive")]
  public static extern void DesignPropertyValueData_primitive(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Returns a pointer to the owning property object, or zero, for the wrapper to wrap or turn into
  /// null.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_property")]
  public static extern IntPtr DesignPropertyValueData_property(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_setDouble")]
  public static extern void DesignPropertyValueData_setDouble(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// set overload 1 takes a string. Overloads 2 to 12 take the value by value, with the same
  /// numbering by type as the get overloads: bool 2 through double 12.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_1")]
  public static extern void DesignPropertyValueData_set__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_10")]
  public static extern void DesignPropertyValueData_set__SWIG_10(HandleRef jarg1, ulong jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_11")]
  public static extern void DesignPropertyValueData_set__SWIG_11(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_12")]
  public static extern void DesignPropertyValueData_set__SWIG_12(HandleRef jarg1, double jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_2")]
  public static extern void DesignPropertyValueData_set__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Set overload 3 sends a char marshalled as 16-bit unsigned, while get overload 3 reads into an
  /// sbyte; the two halves of this pair use different managed types.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_3")]
  public static extern void DesignPropertyValueData_set__SWIG_3(HandleRef jarg1, [MarshalAs(UnmanagedType.U2)] char jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_4")]
  public static extern void DesignPropertyValueData_set__SWIG_4(HandleRef jarg1, byte jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_5")]
  public static extern void DesignPropertyValueData_set__SWIG_5(HandleRef jarg1, short jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_6")]
  public static extern void DesignPropertyValueData_set__SWIG_6(HandleRef jarg1, ushort jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_7")]
  public static extern void DesignPropertyValueData_set__SWIG_7(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_8")]
  public static extern void DesignPropertyValueData_set__SWIG_8(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DesignPropertyValueData_set__SWIG_9")]
  public static extern void DesignPropertyValueData_set__SWIG_9(HandleRef jarg1, long jarg2);

  /// <summary>
  /// DisplayNode add returns a uint, and buffers returns a uint count.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_add")]
  public static extern uint DisplayNode_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// begin, current and next form a cursor: begin and next return nothing, so the element is read
  /// only through current's pointer. Implicit, IndexEnumerator, Mesh and VertexEnumerator use the
  /// same shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_begin")]
  public static extern void DisplayNode_begin(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_buffers")]
  public static extern uint DisplayNode_buffers(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_current")]
  public static extern IntPtr DisplayNode_current(HandleRef jarg1);

  /// <summary>
  /// get and set each exchange data through a second handle rather than returning a value.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_get")]
  public static extern void DisplayNode_get(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_metadata")]
  public static extern IntPtr DisplayNode_metadata(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_name")]
  public static extern string DisplayNode_name(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_next")]
  public static extern void DisplayNode_next(HandleRef jarg1);

  /// <summary>
  /// package and root return pointers that the caller wraps; zero means no object.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_package")]
  public static extern IntPtr DisplayNode_package(HandleRef jarg1);

  /// <summary>
  /// Removes at the cursor position and reports success as bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_remove")]
  public static extern bool DisplayNode_remove(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_root")]
  public static extern IntPtr DisplayNode_root(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_DisplayNode_set")]
  public static extern void DisplayNode_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast functions take a raw IntPtr rather than a HandleRef, because derived wrapper
  /// constructors call them on the incoming pointer before the wrapper, and so its HandleRef,
  /// exists. The result is the pointer given to the base class.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxyUpcast")]
  public static extern IntPtr EllipseProxyUpcast(IntPtr jarg1);

  /// <summary>
  /// Field accessors come in _get/_set pairs with one native call per access. Float fields pass by
  /// value, while point fields such as pCenter come back as a pointer on get and go in as a handle
  /// on set.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fMajor_get")]
  public static extern float EllipseProxy__fMajor_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fMajor_set")]
  public static extern void EllipseProxy__fMajor_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fMinor_get")]
  public static extern float EllipseProxy__fMinor_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fMinor_set")]
  public static extern void EllipseProxy__fMinor_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fRotation_get")]
  public static extern float EllipseProxy__fRotation_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__fRotation_set")]
  public static extern void EllipseProxy__fRotation_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__pCenter_get")]
  public static extern IntPtr EllipseProxy__pCenter_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_EllipseProxy__pCenter_set")]
  public static extern void EllipseProxy__pCenter_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both notify overloads have the same managed signature, two handles, so only the entry-point
  /// name tells them apart; calling the wrong one still compiles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousLoadingServiceCompletion_notify__SWIG_0")]
  public static extern void IAsynchronousLoadingServiceCompletion_notify__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousLoadingServiceCompletion_notify__SWIG_1")]
  public static extern void IAsynchronousLoadingServiceCompletion_notify__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unlike the synchronous broker's requests, which take only the broker handle, these take a
  /// second handle alongside the broker's.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousServiceBroker_requestLoadingService")]
  public static extern IntPtr IAsynchronousServiceBroker_requestLoadingService(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousServiceBroker_requestStorageService")]
  public static extern IntPtr IAsynchronousServiceBroker_requestStorageService(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two notify overloads again share a managed signature and differ only in entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousStorageServiceCompletion_notify__SWIG_0")]
  public static extern void IAsynchronousStorageServiceCompletion_notify__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAsynchronousStorageServiceCompletion_notify__SWIG_1")]
  public static extern void IAsynchronousStorageServiceCompletion_notify__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IAttribute calls: dim returns a uint, type returns an int, and enumeration, tag and to return
  /// pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_dim")]
  public static extern uint IAttribute_dim(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_enumeration")]
  public static extern IntPtr IAttribute_enumeration(HandleRef jarg1);

  /// <summary>
  /// make overload 0 takes a trailing uint that overload 1 drops; both take a handle, a string and
  /// an int and return a new object's pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_make__SWIG_0")]
  public static extern IntPtr IAttribute_make__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_make__SWIG_1")]
  public static extern IntPtr IAttribute_make__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_tag")]
  public static extern IntPtr IAttribute_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_to")]
  public static extern IntPtr IAttribute_to(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IAttribute_type")]
  public static extern int IAttribute_type(HandleRef jarg1);

  /// <summary>
  /// clone takes the object and a second handle and returns a pointer to the result.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IClonable_clone")]
  public static extern IntPtr IClonable_clone(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IClonable_to")]
  public static extern IntPtr IClonable_to(HandleRef jarg1);

  /// <summary>
  /// IConnectable parent and to return pointers; zero means none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IConnectable_parent")]
  public static extern IntPtr IConnectable_parent(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IConnectable_to")]
  public static extern IntPtr IConnectable_to(HandleRef jarg1);

  /// <summary>
  /// IConstruct: make takes two strings and a handle, role returns a string, and impl, tag and to
  /// return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IConstruct_impl")]
  public static extern IntPtr IConstruct_impl(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IConstruct_make")]
  public static extern IntPtr IConstruct_make(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IConstruct_role")]
  public static extern string IConstruct_role(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IConstruct_tag")]
  public static extern IntPtr IConstruct_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IConstruct_to")]
  public static extern IntPtr IConstruct_to(HandleRef jarg1);

  /// <summary>
  /// Converts a read-stream pointer to its base pointer for a derived wrapper's constructor.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStreamUpcast")]
  public static extern IntPtr IDataReadStreamUpcast(IntPtr jarg1);

  /// <summary>
  /// availableToRead, openForRead and closeForRead report only a bool, so the reason for a false
  /// result is not visible here.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_availableToRead")]
  public static extern bool IDataReadStream_availableToRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_closeForRead")]
  public static extern bool IDataReadStream_closeForRead(HandleRef jarg1);

  /// <summary>
  /// A byte[] argument crosses as a pointer to its first element. byte is blittable, so the array
  /// is pinned during the call and native writes land directly in it. The uint after it is the
  /// count native code is told, and nothing here checks it against the array's length.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_fill")]
  public static extern bool IDataReadStream_fill(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_openForRead")]
  public static extern bool IDataReadStream_openForRead(HandleRef jarg1);

  /// <summary>
  /// read returns the number of bytes actually delivered as a uint. The example program decodes
  /// only that many bytes of its buffer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_read")]
  public static extern uint IDataReadStream_read(HandleRef jarg1, byte[] jarg2, uint jarg3);

  /// <summary>
  /// rfind and rseek take a signed 64-bit offset and an int, and return an unsigned 64-bit value.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_rfind")]
  public static extern ulong IDataReadStream_rfind(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReadStream_rseek")]
  public static extern ulong IDataReadStream_rseek(HandleRef jarg1, long jarg2, int jarg3);

  /// <summary>
  /// IDataReader has the read-side signatures of IDataReadStream without rfind and rseek. The
  /// example reads its resource through IDataReader_read.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReader_availableToRead")]
  public static extern bool IDataReader_availableToRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReader_closeForRead")]
  public static extern bool IDataReader_closeForRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReader_fill")]
  public static extern bool IDataReader_fill(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReader_openForRead")]
  public static extern bool IDataReader_openForRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataReader_read")]
  public static extern uint IDataReader_read(HandleRef jarg1, byte[] jarg2, uint jarg3);

  /// <summary>
  /// URItoResource overloads form a ladder: overload 0 takes two strings and a bool, overload 1 two
  /// strings, overload 2 one string. Each drops the trailing argument of the one before.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_URItoResource__SWIG_0")]
  public static extern IntPtr IDataServices_URItoResource__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_URItoResource__SWIG_1")]
  public static extern IntPtr IDataServices_URItoResource__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_URItoResource__SWIG_2")]
  public static extern IntPtr IDataServices_URItoResource__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// bind, include and write take a second handle and report success as bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_bind")]
  public static extern bool IDataServices_bind(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_convert")]
  public static extern IntPtr IDataServices_convert(HandleRef jarg1);

  /// <summary>
  /// IDataServices_destroy is an ordinary native call distinct from any delete_ deleter; calling it
  /// does not change a wrapper's ownership flag.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_destroy")]
  public static extern void IDataServices_destroy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_duplicate")]
  public static extern IntPtr IDataServices_duplicate(HandleRef jarg1);

  /// <summary>
  /// get overload 0 takes a bool that overload 1 omits; both return a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_get__SWIG_0")]
  public static extern IntPtr IDataServices_get__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_get__SWIG_1")]
  public static extern IntPtr IDataServices_get__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_include")]
  public static extern bool IDataServices_include(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// make takes no handle and returns a pointer to a new object, separately from new_IDataServices
  /// further down.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_make")]
  public static extern IntPtr IDataServices_make();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_read")]
  public static extern IntPtr IDataServices_read(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataServices_write")]
  public static extern bool IDataServices_write(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IDataSourceBinding calls mostly pass and return uints: block, offset and watermark take a uint
  /// argument, and footprint, height, performance and width take none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_block")]
  public static extern uint IDataSourceBinding_block(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// bytes overload 0 takes a uint argument and overload 1 takes none; both return a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_bytes__SWIG_0")]
  public static extern uint IDataSourceBinding_bytes__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_bytes__SWIG_1")]
  public static extern uint IDataSourceBinding_bytes__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// caching, flush and reset report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_caching")]
  public static extern bool IDataSourceBinding_caching(HandleRef jarg1);

  /// <summary>
  /// data takes a uint and returns its result marshalled as a managed string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_data")]
  public static extern string IDataSourceBinding_data(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// dirty, grow and resize take a uint and return nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_dirty")]
  public static extern void IDataSourceBinding_dirty(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_flush")]
  public static extern bool IDataSourceBinding_flush(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_footprint")]
  public static extern uint IDataSourceBinding_footprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_grow")]
  public static extern void IDataSourceBinding_grow(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_height")]
  public static extern uint IDataSourceBinding_height(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_offset")]
  public static extern uint IDataSourceBinding_offset(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_performance")]
  public static extern uint IDataSourceBinding_performance(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_reset")]
  public static extern bool IDataSourceBinding_reset(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_resize")]
  public static extern void IDataSourceBinding_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a pointer for the caller to wrap; zero means no object.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_to")]
  public static extern IntPtr IDataSourceBinding_to(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_watermark")]
  public static extern uint IDataSourceBinding_watermark(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataSourceBinding_width")]
  public static extern uint IDataSourceBinding_width(HandleRef jarg1);

  /// <summary>
  /// IDataStream combines the read side (availableToRead, fill, read, rfind, rseek) with open,
  /// close and truncate, and offers toWriteStream for the write side.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStreamUpcast")]
  public static extern IntPtr IDataStreamUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_availableToRead")]
  public static extern bool IDataStream_availableToRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_close")]
  public static extern bool IDataStream_close(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_closeForRead")]
  public static extern bool IDataStream_closeForRead(HandleRef jarg1);

  /// <summary>
  /// Same byte[] and count contract as IDataReadStream_fill: the array is pinned for the call, and
  /// the count is not checked against its length here.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_fill")]
  public static extern bool IDataStream_fill(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_open")]
  public static extern bool IDataStream_open(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_openForRead")]
  public static extern bool IDataStream_openForRead(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_read")]
  public static extern uint IDataStream_read(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_rfind")]
  public static extern ulong IDataStream_rfind(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_rseek")]
  public static extern ulong IDataStream_rseek(HandleRef jarg1, long jarg2, int jarg3);

  /// <summary>
  /// Returns a pointer to a write-side object that the caller wraps; zero means none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_toWriteStream")]
  public static extern IntPtr IDataStream_toWriteStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataStream_truncate")]
  public static extern bool IDataStream_truncate(HandleRef jarg1);

  /// <summary>
  /// Converts a write-stream pointer to its base pointer for the derived wrapper's constructor.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStreamUpcast")]
  public static extern IntPtr IDataWriteStreamUpcast(IntPtr jarg1);

  /// <summary>
  /// availableToWrite, openForWrite and closeForWrite report only a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_availableToWrite")]
  public static extern bool IDataWriteStream_availableToWrite(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_closeForWrite")]
  public static extern bool IDataWriteStream_closeForWrite(HandleRef jarg1);

  /// <summary>
  /// commit takes the bytes and a count and returns a bool, while write returns the number of bytes
  /// taken as a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_commit")]
  public static extern bool IDataWriteStream_commit(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_openForWrite")]
  public static extern bool IDataWriteStream_openForWrite(HandleRef jarg1);

  /// <summary>
  /// wfind and wseek mirror rfind and rseek: a signed 64-bit offset and an int in, an unsigned
  /// 64-bit value out.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_wfind")]
  public static extern ulong IDataWriteStream_wfind(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_write")]
  public static extern uint IDataWriteStream_write(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriteStream_wseek")]
  public static extern ulong IDataWriteStream_wseek(HandleRef jarg1, long jarg2, int jarg3);

  /// <summary>
  /// IDataWriter has the write-side calls without seeking. The example program stores its resource
  /// bytes through commit.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_availableToWrite")]
  public static extern bool IDataWriter_availableToWrite(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_closeForWrite")]
  public static extern bool IDataWriter_closeForWrite(HandleRef jarg1);

  /// <summary>
  /// commit sends the array pinned and the count separately; the example passes the array's full
  /// length.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_commit")]
  public static extern bool IDataWriter_commit(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_openForWrite")]
  public static extern bool IDataWriter_openForWrite(HandleRef jarg1);

  /// <summary>
  /// write overload 0 takes a byte[] and returns the uint count taken; overload 1 takes a string in
  /// its place.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_write__SWIG_0")]
  public static extern uint IDataWriter_write__SWIG_0(HandleRef jarg1, byte[] jarg2, uint jarg3);

  /// <summary>
  /// A string here is converted by the default text marshalling, so the uint count travels
  /// separately from the string and is not derived from it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDataWriter_write__SWIG_1")]
  public static extern uint IDataWriter_write__SWIG_1(HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// append takes a uint and reports a bool; bytes, height and performance return uints.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_append")]
  public static extern bool IData_append(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// array and view take no handle and return pointers from native code.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_array")]
  public static extern IntPtr IData_array();

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_bytes")]
  public static extern uint IData_bytes(HandleRef jarg1);

  /// <summary>
  /// cache overload 0 takes a string and a handle, overload 1 only the handle; both report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_cache__SWIG_0")]
  public static extern bool IData_cache__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_cache__SWIG_1")]
  public static extern bool IData_cache__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two destroy overloads share one managed signature, a single handle, so only the
  /// entry-point name tells them apart.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_destroy__SWIG_0")]
  public static extern void IData_destroy__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_destroy__SWIG_1")]
  public static extern void IData_destroy__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_height")]
  public static extern uint IData_height(HandleRef jarg1);

  /// <summary>
  /// make overloads form a ladder from three strings down to none; each takes two handles first and
  /// returns a new object's pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_make__SWIG_0")]
  public static extern IntPtr IData_make__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_make__SWIG_1")]
  public static extern IntPtr IData_make__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_make__SWIG_2")]
  public static extern IntPtr IData_make__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_make__SWIG_3")]
  public static extern IntPtr IData_make__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_performance")]
  public static extern uint IData_performance(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_resize")]
  public static extern bool IData_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// role overload 0 reads the value as a string and overload 1 sets it; source is the same, except
  /// its setter reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_role__SWIG_0")]
  public static extern string IData_role__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_role__SWIG_1")]
  public static extern void IData_role__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_source__SWIG_0")]
  public static extern string IData_source__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_source__SWIG_1")]
  public static extern bool IData_source__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// tag, to, trait and type return pointers to wrap; zero means none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_tag")]
  public static extern IntPtr IData_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_to")]
  public static extern IntPtr IData_to(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_trait")]
  public static extern IntPtr IData_trait(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_type")]
  public static extern IntPtr IData_type(HandleRef jarg1);

  /// <summary>
  /// update takes a second handle and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IData_update")]
  public static extern bool IData_update(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IData_view")]
  public static extern IntPtr IData_view();

  /// <summary>
  /// dirty overload 0 reads a bool and overload 1 sets it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_dirty__SWIG_0")]
  public static extern bool IDefinition_dirty__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_dirty__SWIG_1")]
  public static extern void IDefinition_dirty__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// make overload 0 takes a string and a handle, overload 1 only the string; both return a
  /// pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_make__SWIG_0")]
  public static extern IntPtr IDefinition_make__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_make__SWIG_1")]
  public static extern IntPtr IDefinition_make__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_tag")]
  public static extern IntPtr IDefinition_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDefinition_to")]
  public static extern IntPtr IDefinition_to(HandleRef jarg1);

  /// <summary>
  /// Service calls take the service handle and then the asset they act on, where the asset's own
  /// calls take only the asset handle. Compare IDesignAssetService_enumerateRelatedEntities with
  /// IDesignAsset_enumerateRelatedEntities.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_AssetToURI")]
  public static extern string IDesignAssetService_AssetToURI(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_URIToAsset")]
  public static extern IntPtr IDesignAssetService_URIToAsset(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// addRelationship and removeRelationship take two handles and a string, and report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_addRelationship")]
  public static extern bool IDesignAssetService_addRelationship(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4);

  /// <summary>
  /// createRelatedResource overload 0 takes a trailing 64-bit value that overload 1 drops; both
  /// take three strings.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_createRelatedResource__SWIG_0")]
  public static extern IntPtr IDesignAssetService_createRelatedResource__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, long jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_createRelatedResource__SWIG_1")]
  public static extern IntPtr IDesignAssetService_createRelatedResource__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_enumerateRelatedEntities")]
  public static extern IntPtr IDesignAssetService_enumerateRelatedEntities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_enumerateRelatedResources")]
  public static extern IntPtr IDesignAssetService_enumerateRelatedResources(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_enumerateRelatedSegments")]
  public static extern IntPtr IDesignAssetService_enumerateRelatedSegments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_findRelatedEntityByType")]
  public static extern IntPtr IDesignAssetService_findRelatedEntityByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_findRelatedResourceByType")]
  public static extern IntPtr IDesignAssetService_findRelatedResourceByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_findRelatedSegmentByType")]
  public static extern IntPtr IDesignAssetService_findRelatedSegmentByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// moveThumbnail takes two handles after the service and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_moveThumbnail")]
  public static extern void IDesignAssetService_moveThumbnail(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_removeRelationship")]
  public static extern bool IDesignAssetService_removeRelationship(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4);

  /// <summary>
  /// thumbnail overload 0 sets from a handle and returns nothing; overload 1 returns a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_thumbnail__SWIG_0")]
  public static extern void IDesignAssetService_thumbnail__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAssetService_thumbnail__SWIG_1")]
  public static extern IntPtr IDesignAssetService_thumbnail__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IDesignAsset calls act on the asset handle alone. The relationship calls take the other asset
  /// and a string and report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_addRelationship")]
  public static extern bool IDesignAsset_addRelationship(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Enum-like values cross as plain int in both directions; compressionMode reads one and
  /// setCompressionMode writes one.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_compressionMode")]
  public static extern int IDesignAsset_compressionMode(HandleRef jarg1);

  /// <summary>
  /// Property creators take a name and int codes: createProperty and createPropertyArray take one
  /// int, createPropertyMap two, createPropertyTable none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createProperty")]
  public static extern IntPtr IDesignAsset_createProperty(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createPropertyArray")]
  public static extern IntPtr IDesignAsset_createPropertyArray(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createPropertyMap")]
  public static extern IntPtr IDesignAsset_createPropertyMap(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createPropertyTable")]
  public static extern IntPtr IDesignAsset_createPropertyTable(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createReference")]
  public static extern IntPtr IDesignAsset_createReference(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_createRelatedResource")]
  public static extern IntPtr IDesignAsset_createRelatedResource(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// The enumerate calls return pointers to enumeration objects, wrapped by the caller; zero means
  /// none.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_enumerateProperties")]
  public static extern IntPtr IDesignAsset_enumerateProperties(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_enumerateReferences")]
  public static extern IntPtr IDesignAsset_enumerateReferences(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_enumerateRelatedEntities")]
  public static extern IntPtr IDesignAsset_enumerateRelatedEntities(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_enumerateRelatedResources")]
  public static extern IntPtr IDesignAsset_enumerateRelatedResources(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_enumerateRelatedSegments")]
  public static extern IntPtr IDesignAsset_enumerateRelatedSegments(HandleRef jarg1);

  /// <summary>
  /// Find calls take a string key and return a pointer, zero when nothing matches.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_findProperty")]
  public static extern IntPtr IDesignAsset_findProperty(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_findRelatedEntityByType")]
  public static extern IntPtr IDesignAsset_findRelatedEntityByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_findRelatedResourceByType")]
  public static extern IntPtr IDesignAsset_findRelatedResourceByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_findRelatedSegmentByType")]
  public static extern IntPtr IDesignAsset_findRelatedSegmentByType(HandleRef jarg1, string jarg2);

  /// <summary>
  /// guid returns a pointer to an identifier object, not a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_guid")]
  public static extern IntPtr IDesignAsset_guid(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_isProtected")]
  public static extern bool IDesignAsset_isProtected(HandleRef jarg1);

  /// <summary>
  /// removeProperty and renameProperty report success as bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_removeProperty")]
  public static extern bool IDesignAsset_removeProperty(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_removeRelationship")]
  public static extern bool IDesignAsset_removeRelationship(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_renameProperty")]
  public static extern bool IDesignAsset_renameProperty(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_setCompressionMode")]
  public static extern void IDesignAsset_setCompressionMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// thumbnail overload 0 sets from a handle, and overload 1 returns a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_thumbnail__SWIG_0")]
  public static extern void IDesignAsset_thumbnail__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_thumbnail__SWIG_1")]
  public static extern IntPtr IDesignAsset_thumbnail__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// uri returns a string copied into a new managed string on each call.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignAsset_uri")]
  public static extern string IDesignAsset_uri(HandleRef jarg1);

  /// <summary>
  /// Converts an enumeration pointer to its iterator base pointer for the derived wrapper.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentEnumerationUpcast")]
  public static extern IntPtr IDesignComponentEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// Each *Iterator group declares the same seven calls: __ref__, current, first and last return
  /// element pointers, while next, prev and valid return bool. IDesignPropertyIterator shows how a
  /// wrapper turns them into objects.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator___ref__")]
  public static extern IntPtr IDesignComponentIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_current")]
  public static extern IntPtr IDesignComponentIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_first")]
  public static extern IntPtr IDesignComponentIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_last")]
  public static extern IntPtr IDesignComponentIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_next")]
  public static extern bool IDesignComponentIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_prev")]
  public static extern bool IDesignComponentIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentIterator_valid")]
  public static extern bool IDesignComponentIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Component service calls take the service handle and then the package handle, with names or
  /// other handles after them.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_createComponent")]
  public static extern IntPtr IDesignComponentService_createComponent(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// destroyComponent and moveComponent return nothing, so failures surface only through the
  /// exception callbacks.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_destroyComponent")]
  public static extern void IDesignComponentService_destroyComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_enumerateComponents")]
  public static extern IntPtr IDesignComponentService_enumerateComponents(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_findComponentByGUID")]
  public static extern IntPtr IDesignComponentService_findComponentByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a name and a type string, as the package's own findComponentByName does.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_findComponentByName")]
  public static extern IntPtr IDesignComponentService_findComponentByName(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_findComponentsByClass")]
  public static extern IntPtr IDesignComponentService_findComponentsByClass(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_findComponentsByName")]
  public static extern IntPtr IDesignComponentService_findComponentsByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_findRelatedComponentByType")]
  public static extern IntPtr IDesignComponentService_findRelatedComponentByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentService_moveComponent")]
  public static extern void IDesignComponentService_moveComponent(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Upcast takes a raw IntPtr for use in constructors, while Cast takes a HandleRef from an
  /// existing wrapper; both return a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponentUpcast")]
  public static extern IntPtr IDesignComponentUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_Cast")]
  public static extern IntPtr IDesignComponent_Cast(HandleRef jarg1);

  /// <summary>
  /// Index calls on a component take the index name as a string; createIndex and findIndexByName
  /// return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_createIndex")]
  public static extern IntPtr IDesignComponent_createIndex(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_destroyIndex")]
  public static extern void IDesignComponent_destroyIndex(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_enumerateIndices")]
  public static extern IntPtr IDesignComponent_enumerateIndices(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_findIndexByName")]
  public static extern IntPtr IDesignComponent_findIndexByName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Static string getters with no handle: each call reads the native value and returns a new
  /// managed string, and nothing is cached on this side. The other kz…_get declarations work the
  /// same way.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_kzElementVersion_get")]
  public static extern string IDesignComponent_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_kzElement_get")]
  public static extern string IDesignComponent_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_kzRefinement_get")]
  public static extern string IDesignComponent_kzRefinement_get();

  /// <summary>
  /// name and type return strings; the example prints them for each component.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_name")]
  public static extern string IDesignComponent_name(HandleRef jarg1);

  /// <summary>
  /// Returns the component's folder pointer. The example creates and finds its resource through it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_toDesignFolder")]
  public static extern IntPtr IDesignComponent_toDesignFolder(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignComponent_type")]
  public static extern string IDesignComponent_type(HandleRef jarg1);

  /// <summary>
  /// Upcast for the entity enumeration wrapper, used before the wrapper exists.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityEnumerationUpcast")]
  public static extern IntPtr IDesignEntityEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// Same seven iterator calls as the component iterator.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator___ref__")]
  public static extern IntPtr IDesignEntityIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_current")]
  public static extern IntPtr IDesignEntityIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_first")]
  public static extern IntPtr IDesignEntityIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_last")]
  public static extern IntPtr IDesignEntityIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_next")]
  public static extern bool IDesignEntityIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_prev")]
  public static extern bool IDesignEntityIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityIterator_valid")]
  public static extern bool IDesignEntityIterator_valid(HandleRef jarg1);

  /// <summary>
  /// createEntity overload 0 takes a trailing 64-bit value that overload 1 drops; both take two
  /// strings after the service and package handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_createEntity__SWIG_0")]
  public static extern IntPtr IDesignEntityService_createEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, long jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_createEntity__SWIG_1")]
  public static extern IntPtr IDesignEntityService_createEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// destroyEntity overload 0 takes a name string and overload 1 does not.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_destroyEntity__SWIG_0")]
  public static extern void IDesignEntityService_destroyEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_destroyEntity__SWIG_1")]
  public static extern void IDesignEntityService_destroyEntity__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_enumerateEntities")]
  public static extern IntPtr IDesignEntityService_enumerateEntities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_findEntitiesByType")]
  public static extern IntPtr IDesignEntityService_findEntitiesByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// findEntityByGUID takes the identifier as a handle, while findEntityByName takes a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_findEntityByGUID")]
  public static extern IntPtr IDesignEntityService_findEntityByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_findEntityByName")]
  public static extern IntPtr IDesignEntityService_findEntityByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityService_moveEntity")]
  public static extern void IDesignEntityService_moveEntity(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw-pointer Upcast for constructors and HandleRef Cast for existing wrappers, as for
  /// components.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntityUpcast")]
  public static extern IntPtr IDesignEntityUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntity_Cast")]
  public static extern IntPtr IDesignEntity_Cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntity_kzElementVersion_get")]
  public static extern string IDesignEntity_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntity_kzElement_get")]
  public static extern string IDesignEntity_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignEntity_kzRefinement_get")]
  public static extern string IDesignEntity_kzRefinement_get();

  /// <summary>
  /// Upcast for the folder enumeration wrapper.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderEnumerationUpcast")]
  public static extern IntPtr IDesignFolderEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// Same seven iterator calls as the other iterator groups.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator___ref__")]
  public static extern IntPtr IDesignFolderIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_current")]
  public static extern IntPtr IDesignFolderIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_first")]
  public static extern IntPtr IDesignFolderIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_last")]
  public static extern IntPtr IDesignFolderIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_next")]
  public static extern bool IDesignFolderIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_prev")]
  public static extern bool IDesignFolderIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolderIterator_valid")]
  public static extern bool IDesignFolderIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Folder calls act on the folder handle: the create calls take names and return pointers, and
  /// the destroy calls take names and return nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_createEntity")]
  public static extern IntPtr IDesignFolder_createEntity(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_createFolder")]
  public static extern IntPtr IDesignFolder_createFolder(HandleRef jarg1, string jarg2);

  /// <summary>
  /// createResource overload 0 takes a trailing 64-bit value that overload 1 drops. The example
  /// creates its resource with a name and a type string only.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_createResource__SWIG_0")]
  public static extern IntPtr IDesignFolder_createResource__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, long jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_createResource__SWIG_1")]
  public static extern IntPtr IDesignFolder_createResource__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_createSegment")]
  public static extern IntPtr IDesignFolder_createSegment(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_destroyFolder")]
  public static extern void IDesignFolder_destroyFolder(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_destroyResource")]
  public static extern void IDesignFolder_destroyResource(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The enumerate calls return enumeration pointers for the caller to wrap.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_enumerateEntities")]
  public static extern IntPtr IDesignFolder_enumerateEntities(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_enumerateFolders")]
  public static extern IntPtr IDesignFolder_enumerateFolders(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_enumerateResources")]
  public static extern IntPtr IDesignFolder_enumerateResources(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_enumerateSegments")]
  public static extern IntPtr IDesignFolder_enumerateSegments(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findEntitiesByType")]
  public static extern IntPtr IDesignFolder_findEntitiesByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findEntityByName")]
  public static extern IntPtr IDesignFolder_findEntityByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findFolderByName")]
  public static extern IntPtr IDesignFolder_findFolderByName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Looks a resource up by name within this folder and returns zero when none matches; the example
  /// reads its notes resource this way.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findResourceByName")]
  public static extern IntPtr IDesignFolder_findResourceByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findResourcesByType")]
  public static extern IntPtr IDesignFolder_findResourcesByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_findSegmentByName")]
  public static extern IntPtr IDesignFolder_findSegmentByName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the folder name as a new managed string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_folderName")]
  public static extern string IDesignFolder_folderName(HandleRef jarg1);

  /// <summary>
  /// moveFolder takes the destination as a handle and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignFolder_moveFolder")]
  public static extern void IDesignFolder_moveFolder(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast for the index enumeration wrapper.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexEnumerationUpcast")]
  public static extern IntPtr IDesignIndexEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// Same seven iterator calls as the other iterator groups.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator___ref__")]
  public static extern IntPtr IDesignIndexIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_current")]
  public static extern IntPtr IDesignIndexIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_first")]
  public static extern IntPtr IDesignIndexIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_last")]
  public static extern IntPtr IDesignIndexIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_next")]
  public static extern bool IDesignIndexIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_prev")]
  public static extern bool IDesignIndexIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexIterator_valid")]
  public static extern bool IDesignIndexIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Index service add and remove calls take the service handle, the index and the item, and return
  /// nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_addEntity")]
  public static extern void IDesignIndexService_addEntity(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_addResource")]
  public static extern void IDesignIndexService_addResource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_addSegment")]
  public static extern void IDesignIndexService_addSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// createIndex takes the owner handle and a name; destroyIndex overload 0 takes a name and
  /// overload 1 does not.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_createIndex")]
  public static extern IntPtr IDesignIndexService_createIndex(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_destroyIndex__SWIG_0")]
  public static extern void IDesignIndexService_destroyIndex__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_destroyIndex__SWIG_1")]
  public static extern void IDesignIndexService_destroyIndex__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Enumerate and find calls take the index handle after the service's; GUID lookups take a handle
  /// and name or type lookups a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_enumerateEntities")]
  public static extern IntPtr IDesignIndexService_enumerateEntities(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_enumerateIndices")]
  public static extern IntPtr IDesignIndexService_enumerateIndices(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_enumerateResources")]
  public static extern IntPtr IDesignIndexService_enumerateResources(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_enumerateSegments")]
  public static extern IntPtr IDesignIndexService_enumerateSegments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findEntitiesByName")]
  public static extern IntPtr IDesignIndexService_findEntitiesByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findEntitiesByType")]
  public static extern IntPtr IDesignIndexService_findEntitiesByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findEntityByGUID")]
  public static extern IntPtr IDesignIndexService_findEntityByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findIndexByName")]
  public static extern IntPtr IDesignIndexService_findIndexByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findResourceByGUID")]
  public static extern IntPtr IDesignIndexService_findResourceByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findResourcesByName")]
  public static extern IntPtr IDesignIndexService_findResourcesByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findResourcesByType")]
  public static extern IntPtr IDesignIndexService_findResourcesByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findSegmentByGUID")]
  public static extern IntPtr IDesignIndexService_findSegmentByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_findSegmentsByName")]
  public static extern IntPtr IDesignIndexService_findSegmentsByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_removeEntity")]
  public static extern void IDesignIndexService_removeEntity(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_removeResource")]
  public static extern void IDesignIndexService_removeResource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndexService_removeSegment")]
  public static extern void IDesignIndexService_removeSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// IDesignIndex calls take the index handle alone and mirror the service calls above without the
  /// service argument.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_addEntity")]
  public static extern void IDesignIndex_addEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_addResource")]
  public static extern void IDesignIndex_addResource(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_addSegment")]
  public static extern void IDesignIndex_addSegment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_enumerateEntities")]
  public static extern IntPtr IDesignIndex_enumerateEntities(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_enumerateResources")]
  public static extern IntPtr IDesignIndex_enumerateResources(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_enumerateSegments")]
  public static extern IntPtr IDesignIndex_enumerateSegments(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findEntitiesByName")]
  public static extern IntPtr IDesignIndex_findEntitiesByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findEntitiesByType")]
  public static extern IntPtr IDesignIndex_findEntitiesByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findEntityByGUID")]
  public static extern IntPtr IDesignIndex_findEntityByGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findResourceByGUID")]
  public static extern IntPtr IDesignIndex_findResourceByGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findResourcesByName")]
  public static extern IntPtr IDesignIndex_findResourcesByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findResourcesByType")]
  public static extern IntPtr IDesignIndex_findResourcesByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findSegmentByGUID")]
  public static extern IntPtr IDesignIndex_findSegmentByGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_findSegmentsByName")]
  public static extern IntPtr IDesignIndex_findSegmentsByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_kzElementVersion_get")]
  public static extern string IDesignIndex_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_kzElement_get")]
  public static extern string IDesignIndex_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_kzRefinement_get")]
  public static extern string IDesignIndex_kzRefinement_get();

  /// <summary>
  /// Returns the index name as a new managed string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_name")]
  public static extern string IDesignIndex_name(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_removeEntity")]
  public static extern void IDesignIndex_removeEntity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_removeResource")]
  public static extern void IDesignIndex_removeResource(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignIndex_removeSegment")]
  public static extern void IDesignIndex_removeSegment(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Document creators form ladders: the overload with a trailing 64-bit value comes first, then
  /// the same call without it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createGBXMLDocument__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createGBXMLDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, long jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createGBXMLDocument__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createGBXMLDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createMetadataDocument__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createMetadataDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, long jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createMetadataDocument__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createMetadataDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createMetadataDocument__SWIG_2")]
  public static extern IntPtr IDesignMetadataService_createMetadataDocument__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPartAtomDocument__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createPartAtomDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, long jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPartAtomDocument__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createPartAtomDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Property creators come in pairs where overload 0 adds a trailing handle that overload 1 omits;
  /// the int arguments carry type codes.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyArray__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createPropertyArray__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4, HandleRef jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyArray__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createPropertyArray__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyMap__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createPropertyMap__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4, int jarg5, HandleRef jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyMap__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createPropertyMap__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4, int jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyTable__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createPropertyTable__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createPropertyTable__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createPropertyTable__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createProperty__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_createProperty__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4, HandleRef jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_createProperty__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_createProperty__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// The two enumerateProperties overloads share one managed signature, two handles, so only the
  /// entry-point name tells them apart.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_enumerateProperties__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_enumerateProperties__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_enumerateProperties__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_enumerateProperties__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_extendPropertyTable")]
  public static extern void IDesignMetadataService_extendPropertyTable(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// findDataPropertyTable overload 0 takes a bool that overload 1 omits.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findDataPropertyTable__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_findDataPropertyTable__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findDataPropertyTable__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_findDataPropertyTable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findGBXMLDocument")]
  public static extern IntPtr IDesignMetadataService_findGBXMLDocument(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// findMetadataDocument overload 0 takes three strings and overload 1 two.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findMetadataDocument__SWIG_0")]
  public static extern IntPtr IDesignMetadataService_findMetadataDocument__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findMetadataDocument__SWIG_1")]
  public static extern IntPtr IDesignMetadataService_findMetadataDocument__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findPartAtomDocument")]
  public static extern IntPtr IDesignMetadataService_findPartAtomDocument(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findProperty")]
  public static extern IntPtr IDesignMetadataService_findProperty(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_findPropertyTable")]
  public static extern IntPtr IDesignMetadataService_findPropertyTable(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Returns a pointer to the standard metadata table for the given handle; IStandardMetadata wraps
  /// such a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_getStandardMetadata")]
  public static extern IntPtr IDesignMetadataService_getStandardMetadata(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// removeProperty overloads 0 and 1 take a name, with and without a trailing handle, and report a
  /// bool. Overload 2 takes a handle in place of the name and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_removeProperty__SWIG_0")]
  public static extern bool IDesignMetadataService_removeProperty__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_removeProperty__SWIG_1")]
  public static extern bool IDesignMetadataService_removeProperty__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignMetadataService_removeProperty__SWIG_2")]
  public static extern void IDesignMetadataService_removeProperty__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Called by IDesignPackageLoadingService.loadPackage with the service, locator and semantics
  /// handles; zero means no package.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageLoadingService_loadPackage")]
  public static extern IntPtr IDesignPackageLoadingService_loadPackage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Used by the IDesignPackageProperties constructor on its raw pointer before the wrapper exists.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackagePropertiesUpcast")]
  public static extern IntPtr IDesignPackagePropertiesUpcast(IntPtr jarg1);

  /// <summary>
  /// Broker request calls take only the broker handle and return the service pointer, which the
  /// broker wrapper wraps without ownership.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestAssetService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestAssetService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestComponentService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestComponentService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestEntityService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestEntityService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestIndexService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestIndexService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestLoadingService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestLoadingService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestMetadataService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestMetadataService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestReferenceService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestReferenceService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestReportingService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestReportingService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestResourceService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestResourceService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestSecurityService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestSecurityService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestSegmentService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestSegmentService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestStorageService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestStorageService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageServiceBroker_requestThreadingService")]
  public static extern IntPtr IDesignPackageServiceBroker_requestThreadingService(HandleRef jarg1);

  /// <summary>
  /// Called by IDesignPackageStorageService.createPackage with the service, locator and semantics
  /// handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackageStorageService_createPackage")]
  public static extern IntPtr IDesignPackageStorageService_createPackage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Package calls act on the package handle. The relationship calls take a handle and a string and
  /// report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_URIToAsset")]
  public static extern IntPtr IDesignPackage_URIToAsset(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_addRelationship")]
  public static extern bool IDesignPackage_addRelationship(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Takes a name and a type string and returns the new component's pointer. The example creates
  /// two components this way.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_createComponent")]
  public static extern IntPtr IDesignPackage_createComponent(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_createThumbnail")]
  public static extern IntPtr IDesignPackage_createThumbnail(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the enumeration the example walks to list every component.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_enumerateComponents")]
  public static extern IntPtr IDesignPackage_enumerateComponents(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_enumerateRelatedEntities")]
  public static extern IntPtr IDesignPackage_enumerateRelatedEntities(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_enumerateRelatedResources")]
  public static extern IntPtr IDesignPackage_enumerateRelatedResources(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_enumerateRelatedSegments")]
  public static extern IntPtr IDesignPackage_enumerateRelatedSegments(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_enumerateSignatures")]
  public static extern IntPtr IDesignPackage_enumerateSignatures(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findComponentByGUID")]
  public static extern IntPtr IDesignPackage_findComponentByGUID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the name and type string used at creation and returns zero when nothing matches.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findComponentByName")]
  public static extern IntPtr IDesignPackage_findComponentByName(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findComponentsByClass")]
  public static extern IntPtr IDesignPackage_findComponentsByClass(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findComponentsByName")]
  public static extern IntPtr IDesignPackage_findComponentsByName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findEntityByGUID")]
  public static extern IntPtr IDesignPackage_findEntityByGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findRelatedComponentByType")]
  public static extern IntPtr IDesignPackage_findRelatedComponentByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findRelatedEntityByType")]
  public static extern IntPtr IDesignPackage_findRelatedEntityByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findRelatedResourceByType")]
  public static extern IntPtr IDesignPackage_findRelatedResourceByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findRelatedSegmentByType")]
  public static extern IntPtr IDesignPackage_findRelatedSegmentByType(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findResourceByGUID")]
  public static extern IntPtr IDesignPackage_findResourceByGUID(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_findSegmentByGUID")]
  public static extern IntPtr IDesignPackage_findSegmentByGUID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer that IDesignPackageProperties wraps.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_getPackageProperties")]
  public static extern IntPtr IDesignPackage_getPackageProperties(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzAssociationElementVersion_get")]
  public static extern string IDesignPackage_kzAssociationElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzAssociationElement_get")]
  public static extern string IDesignPackage_kzAssociationElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzAssociationRefinementIndexed_get")]
  public static extern string IDesignPackage_kzAssociationRefinementIndexed_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzAssociationRefinementParent_get")]
  public static extern string IDesignPackage_kzAssociationRefinementParent_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzAssociationRefinementTarget_get")]
  public static extern string IDesignPackage_kzAssociationRefinementTarget_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzElement_get")]
  public static extern string IDesignPackage_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzHttp_get")]
  public static extern string IDesignPackage_kzHttp_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzSchema_get")]
  public static extern string IDesignPackage_kzSchema_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_kzYear_get")]
  public static extern string IDesignPackage_kzYear_get();

  /// <summary>
  /// load, unload and update take only the package handle and return nothing, so failures surface
  /// only through the exception callbacks.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_load")]
  public static extern void IDesignPackage_load(HandleRef jarg1);

  /// <summary>
  /// packageThumbnail overload 0 sets from a handle and returns nothing; overload 1 returns a
  /// pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_packageThumbnail__SWIG_0")]
  public static extern void IDesignPackage_packageThumbnail__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_packageThumbnail__SWIG_1")]
  public static extern IntPtr IDesignPackage_packageThumbnail__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_removeRelationship")]
  public static extern bool IDesignPackage_removeRelationship(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Takes a signed 64-bit value and returns one.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_resourceMemoryThreshold")]
  public static extern long IDesignPackage_resourceMemoryThreshold(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Writes the package to the location given by the second handle. The example saves to a
  /// PackageFile for the same path it created.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_save")]
  public static extern void IDesignPackage_save(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_unload")]
  public static extern void IDesignPackage_unload(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPackage_update")]
  public static extern void IDesignPackage_update(HandleRef jarg1);

  /// <summary>
  /// Used by the IDesignPropertyEnumeration constructor to reach its iterator base pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyEnumerationUpcast")]
  public static extern IntPtr IDesignPropertyEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// The seven entry points IDesignPropertyIterator's methods call, one each.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator___ref__")]
  public static extern IntPtr IDesignPropertyIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_current")]
  public static extern IntPtr IDesignPropertyIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_first")]
  public static extern IntPtr IDesignPropertyIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_last")]
  public static extern IntPtr IDesignPropertyIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_next")]
  public static extern bool IDesignPropertyIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_prev")]
  public static extern bool IDesignPropertyIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyIterator_valid")]
  public static extern bool IDesignPropertyIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Upcast and iterator calls for property names, with the same seven-call shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameEnumerationUpcast")]
  public static extern IntPtr IDesignPropertyNameEnumerationUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator___ref__")]
  public static extern IntPtr IDesignPropertyNameIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_current")]
  public static extern IntPtr IDesignPropertyNameIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_first")]
  public static extern IntPtr IDesignPropertyNameIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_last")]
  public static extern IntPtr IDesignPropertyNameIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_next")]
  public static extern bool IDesignPropertyNameIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_prev")]
  public static extern bool IDesignPropertyNameIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyNameIterator_valid")]
  public static extern bool IDesignPropertyNameIterator_valid(HandleRef jarg1);

  /// <summary>
  /// data overload 0 reads the name text and overload 1 sets it; locale returns the locale string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyName_data__SWIG_0")]
  public static extern string IDesignPropertyName_data__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyName_data__SWIG_1")]
  public static extern void IDesignPropertyName_data__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyName_locale")]
  public static extern string IDesignPropertyName_locale(HandleRef jarg1);

  /// <summary>
  /// Upcast for derived table wrappers such as IDesignPackageProperties and IStandardMetadata; Cast
  /// works from an existing wrapper's handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTableUpcast")]
  public static extern IntPtr IDesignPropertyTableUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_Cast")]
  public static extern IntPtr IDesignPropertyTable_Cast(HandleRef jarg1);

  /// <summary>
  /// baseTable overload 0 returns a pointer and overload 1 sets it from a handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_baseTable__SWIG_0")]
  public static extern IntPtr IDesignPropertyTable_baseTable__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_baseTable__SWIG_1")]
  public static extern void IDesignPropertyTable_baseTable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_count")]
  public static extern uint IDesignPropertyTable_count(HandleRef jarg1);

  /// <summary>
  /// Table creators take a name and int codes, like the asset's own creators.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createPropertyArray")]
  public static extern IntPtr IDesignPropertyTable_createPropertyArray(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createPropertyMap")]
  public static extern IntPtr IDesignPropertyTable_createPropertyMap(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createPropertyTable")]
  public static extern IntPtr IDesignPropertyTable_createPropertyTable(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The three createProperty overloads share one managed signature, a string and an int, so only
  /// the entry-point name tells them apart.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createProperty__SWIG_0")]
  public static extern IntPtr IDesignPropertyTable_createProperty__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createProperty__SWIG_1")]
  public static extern IntPtr IDesignPropertyTable_createProperty__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_createProperty__SWIG_2")]
  public static extern IntPtr IDesignPropertyTable_createProperty__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// defaults overloads 0 and 1 share a signature, an int in and an int out; overload 2 takes two
  /// ints and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_defaults__SWIG_0")]
  public static extern int IDesignPropertyTable_defaults__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_defaults__SWIG_1")]
  public static extern int IDesignPropertyTable_defaults__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_defaults__SWIG_2")]
  public static extern void IDesignPropertyTable_defaults__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// enumerateBaseProperties and enumerateProperties are separate calls, with isFromBase below
  /// reporting by name.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_enumerateBaseProperties")]
  public static extern IntPtr IDesignPropertyTable_enumerateBaseProperties(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_enumerateProperties")]
  public static extern IntPtr IDesignPropertyTable_enumerateProperties(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_findPropertyTable")]
  public static extern IntPtr IDesignPropertyTable_findPropertyTable(HandleRef jarg1, string jarg2);

  /// <summary>
  /// findProperty overload 0 takes a bool that overload 1 omits.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_findProperty__SWIG_0")]
  public static extern IntPtr IDesignPropertyTable_findProperty__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_findProperty__SWIG_1")]
  public static extern IntPtr IDesignPropertyTable_findProperty__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_isFromBase")]
  public static extern bool IDesignPropertyTable_isFromBase(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzElementVersion_get")]
  public static extern string IDesignPropertyTable_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzElement_get")]
  public static extern string IDesignPropertyTable_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzGBXMLType_get")]
  public static extern string IDesignPropertyTable_kzGBXMLType_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzPartAtom_get")]
  public static extern string IDesignPropertyTable_kzPartAtom_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzRefinement_get")]
  public static extern string IDesignPropertyTable_kzRefinement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_kzStandard_get")]
  public static extern string IDesignPropertyTable_kzStandard_get();

  /// <summary>
  /// removeProperty and renameProperty report success as bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_removeProperty")]
  public static extern bool IDesignPropertyTable_removeProperty(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_renameProperty")]
  public static extern bool IDesignPropertyTable_renameProperty(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// scheme overload 0 returns a pointer and overload 1 sets from a handle, reporting a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_scheme__SWIG_0")]
  public static extern IntPtr IDesignPropertyTable_scheme__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_scheme__SWIG_1")]
  public static extern bool IDesignPropertyTable_scheme__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_valid")]
  public static extern IntPtr IDesignPropertyTable_valid(HandleRef jarg1);

  /// <summary>
  /// validate takes a second handle and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyTable_validate")]
  public static extern bool IDesignPropertyTable_validate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast for the value-array wrapper; Cast works from an existing handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArrayUpcast")]
  public static extern IntPtr IDesignPropertyValueArrayUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_Cast")]
  public static extern IntPtr IDesignPropertyValueArray_Cast(HandleRef jarg1);

  /// <summary>
  /// count returns a uint. value takes a uint index, and valuetype returns an int code.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_count")]
  public static extern uint IDesignPropertyValueArray_count(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_enumerateValues")]
  public static extern IntPtr IDesignPropertyValueArray_enumerateValues(HandleRef jarg1);

  /// <summary>
  /// insert overload 0 takes a uint position and overload 1 none; both return the new element's
  /// pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_insert__SWIG_0")]
  public static extern IntPtr IDesignPropertyValueArray_insert__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_insert__SWIG_1")]
  public static extern IntPtr IDesignPropertyValueArray_insert__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_value")]
  public static extern IntPtr IDesignPropertyValueArray_value(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueArray_valuetype")]
  public static extern int IDesignPropertyValueArray_valuetype(HandleRef jarg1);

  /// <summary>
  /// Upcast and iterator calls for property values, with the same seven-call shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueEnumerationUpcast")]
  public static extern IntPtr IDesignPropertyValueEnumerationUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator___ref__")]
  public static extern IntPtr IDesignPropertyValueIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_current")]
  public static extern IntPtr IDesignPropertyValueIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_first")]
  public static extern IntPtr IDesignPropertyValueIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_last")]
  public static extern IntPtr IDesignPropertyValueIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_next")]
  public static extern bool IDesignPropertyValueIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_prev")]
  public static extern bool IDesignPropertyValueIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueIterator_valid")]
  public static extern bool IDesignPropertyValueIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Upcast and Cast for value maps.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMapUpcast")]
  public static extern IntPtr IDesignPropertyValueMapUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_Cast")]
  public static extern IntPtr IDesignPropertyValueMap_Cast(HandleRef jarg1);

  /// <summary>
  /// count returns a uint, and keytype and valuetype return int codes.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_count")]
  public static extern uint IDesignPropertyValueMap_count(HandleRef jarg1);

  /// <summary>
  /// createKey returns a key object's pointer; insert and value each take a key handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_createKey")]
  public static extern IntPtr IDesignPropertyValueMap_createKey(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_enumerateKeys")]
  public static extern IntPtr IDesignPropertyValueMap_enumerateKeys(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_enumerateValues")]
  public static extern IntPtr IDesignPropertyValueMap_enumerateValues(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_insert")]
  public static extern IntPtr IDesignPropertyValueMap_insert(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_keytype")]
  public static extern int IDesignPropertyValueMap_keytype(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_value")]
  public static extern IntPtr IDesignPropertyValueMap_value(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValueMap_valuetype")]
  public static extern int IDesignPropertyValueMap_valuetype(HandleRef jarg1);

  /// <summary>
  /// data, toArray and toMap return pointers from a property value. The example goes through data
  /// to reach the typed get and set.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValue_data")]
  public static extern IntPtr IDesignPropertyValue_data(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValue_toArray")]
  public static extern IntPtr IDesignPropertyValue_toArray(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignPropertyValue_toMap")]
  public static extern IntPtr IDesignPropertyValue_toMap(HandleRef jarg1);

  /// <summary>
  /// The entry points IDesignProperty's methods call, one each.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_createName")]
  public static extern IntPtr IDesignProperty_createName(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_enumerateNames")]
  public static extern IntPtr IDesignProperty_enumerateNames(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_tag")]
  public static extern string IDesignProperty_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_type")]
  public static extern int IDesignProperty_type(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_units")]
  public static extern int IDesignProperty_units(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignProperty_value")]
  public static extern IntPtr IDesignProperty_value(HandleRef jarg1);

  /// <summary>
  /// createProduct takes two strings and returns a pointer; product reads it, and removeProduct
  /// removes it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceContext_createProduct")]
  public static extern IntPtr IDesignReferenceContext_createProduct(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceContext_product")]
  public static extern IntPtr IDesignReferenceContext_product(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceContext_removeProduct")]
  public static extern void IDesignReferenceContext_removeProduct(HandleRef jarg1);

  /// <summary>
  /// type and value are get/set pairs: overload 0 returns a string and overload 1 sets one.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceDigest_type__SWIG_0")]
  public static extern string IDesignReferenceDigest_type__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceDigest_type__SWIG_1")]
  public static extern void IDesignReferenceDigest_type__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceDigest_value__SWIG_0")]
  public static extern string IDesignReferenceDigest_value__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceDigest_value__SWIG_1")]
  public static extern void IDesignReferenceDigest_value__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceEnumerationUpcast")]
  public static extern IntPtr IDesignReferenceEnumerationUpcast(IntPtr jarg1);

  /// <summary>
  /// Same get/set pairs as the digest calls.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceExtra_type__SWIG_0")]
  public static extern string IDesignReferenceExtra_type__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceExtra_type__SWIG_1")]
  public static extern void IDesignReferenceExtra_type__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceExtra_value__SWIG_0")]
  public static extern string IDesignReferenceExtra_value__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceExtra_value__SWIG_1")]
  public static extern void IDesignReferenceExtra_value__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Upcast and Cast for file references.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFileUpcast")]
  public static extern IntPtr IDesignReferenceFileUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_Cast")]
  public static extern IntPtr IDesignReferenceFile_Cast(HandleRef jarg1);

  /// <summary>
  /// Create takes a uint, a string, an int and a handle, with no object handle, and returns a new
  /// object's pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_Create")]
  public static extern IntPtr IDesignReferenceFile_Create(uint jarg1, string jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// The SzResolutionType getter and setter take no object handle, so the setter changes one value
  /// shared by every user of this entry point rather than one object's.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_SzResolutionType_get")]
  public static extern string IDesignReferenceFile_SzResolutionType_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_SzResolutionType_set")]
  public static extern void IDesignReferenceFile_SzResolutionType_set(string jarg1);

  /// <summary>
  /// name, path and project are get/set string pairs.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_name__SWIG_0")]
  public static extern string IDesignReferenceFile_name__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_name__SWIG_1")]
  public static extern void IDesignReferenceFile_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_path__SWIG_0")]
  public static extern string IDesignReferenceFile_path__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_path__SWIG_1")]
  public static extern void IDesignReferenceFile_path__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_project__SWIG_0")]
  public static extern string IDesignReferenceFile_project__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_project__SWIG_1")]
  public static extern void IDesignReferenceFile_project__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// type returns an int code.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFile_type")]
  public static extern int IDesignReferenceFile_type(HandleRef jarg1);

  /// <summary>
  /// Fingerprint create calls take two strings; digest and extra read the created objects back as
  /// pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_createDigest")]
  public static extern IntPtr IDesignReferenceFingerprint_createDigest(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_createExtra")]
  public static extern IntPtr IDesignReferenceFingerprint_createExtra(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_digest")]
  public static extern IntPtr IDesignReferenceFingerprint_digest(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_extra")]
  public static extern IntPtr IDesignReferenceFingerprint_extra(HandleRef jarg1);

  /// <summary>
  /// identifier, revision and version are get/set string pairs, each with a matching remove call
  /// that takes only the handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_identifier__SWIG_0")]
  public static extern string IDesignReferenceFingerprint_identifier__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_identifier__SWIG_1")]
  public static extern void IDesignReferenceFingerprint_identifier__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_removeDigest")]
  public static extern void IDesignReferenceFingerprint_removeDigest(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_removeExtra")]
  public static extern void IDesignReferenceFingerprint_removeExtra(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_removeIdentifier")]
  public static extern void IDesignReferenceFingerprint_removeIdentifier(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_removeRevision")]
  public static extern void IDesignReferenceFingerprint_removeRevision(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_removeVersion")]
  public static extern void IDesignReferenceFingerprint_removeVersion(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_revision__SWIG_0")]
  public static extern string IDesignReferenceFingerprint_revision__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_revision__SWIG_1")]
  public static extern void IDesignReferenceFingerprint_revision__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_version__SWIG_0")]
  public static extern string IDesignReferenceFingerprint_version__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceFingerprint_version__SWIG_1")]
  public static extern void IDesignReferenceFingerprint_version__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Upcast, Cast and Create for internal references; Create takes a uint, a string and a handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceInternalUpcast")]
  public static extern IntPtr IDesignReferenceInternalUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceInternal_Cast")]
  public static extern IntPtr IDesignReferenceInternal_Cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceInternal_Create")]
  public static extern IntPtr IDesignReferenceInternal_Create(uint jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Handle-free getter and setter, as for IDesignReferenceFile.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceInternal_SzResolutionType_get")]
  public static extern string IDesignReferenceInternal_SzResolutionType_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceInternal_SzResolutionType_set")]
  public static extern void IDesignReferenceInternal_SzResolutionType_set(string jarg1);

  /// <summary>
  /// Same seven iterator calls as the other iterator groups.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator___ref__")]
  public static extern IntPtr IDesignReferenceIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_current")]
  public static extern IntPtr IDesignReferenceIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_first")]
  public static extern IntPtr IDesignReferenceIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_last")]
  public static extern IntPtr IDesignReferenceIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_next")]
  public static extern bool IDesignReferenceIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_prev")]
  public static extern bool IDesignReferenceIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceIterator_valid")]
  public static extern bool IDesignReferenceIterator_valid(HandleRef jarg1);

  /// <summary>
  /// context reads a pointer and createContext makes one; uri is a get/set string pair.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceLast_context")]
  public static extern IntPtr IDesignReferenceLast_context(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceLast_createContext")]
  public static extern IntPtr IDesignReferenceLast_createContext(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceLast_uri__SWIG_0")]
  public static extern string IDesignReferenceLast_uri__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceLast_uri__SWIG_1")]
  public static extern void IDesignReferenceLast_uri__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// name, signature and version are get/set string pairs; removeSignature takes only the handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_name__SWIG_0")]
  public static extern string IDesignReferenceProduct_name__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_name__SWIG_1")]
  public static extern void IDesignReferenceProduct_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_removeSignature")]
  public static extern void IDesignReferenceProduct_removeSignature(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_signature__SWIG_0")]
  public static extern string IDesignReferenceProduct_signature__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_signature__SWIG_1")]
  public static extern void IDesignReferenceProduct_signature__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_version__SWIG_0")]
  public static extern string IDesignReferenceProduct_version__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceProduct_version__SWIG_1")]
  public static extern void IDesignReferenceProduct_version__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Upcast and iterator calls for resolutions, with the same seven-call shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionEnumerationUpcast")]
  public static extern IntPtr IDesignReferenceResolutionEnumerationUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator___ref__")]
  public static extern IntPtr IDesignReferenceResolutionIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_current")]
  public static extern IntPtr IDesignReferenceResolutionIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_first")]
  public static extern IntPtr IDesignReferenceResolutionIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_last")]
  public static extern IntPtr IDesignReferenceResolutionIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_next")]
  public static extern bool IDesignReferenceResolutionIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_prev")]
  public static extern bool IDesignReferenceResolutionIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolutionIterator_valid")]
  public static extern bool IDesignReferenceResolutionIterator_valid(HandleRef jarg1);

  /// <summary>
  /// The create calls return new pointers; fingerprint and owner read them back.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_createFingerprint")]
  public static extern IntPtr IDesignReferenceResolution_createFingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_createOwner")]
  public static extern IntPtr IDesignReferenceResolution_createOwner(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_fingerprint")]
  public static extern IntPtr IDesignReferenceResolution_fingerprint(HandleRef jarg1);

  /// <summary>
  /// id returns a string; index is a get/set uint pair.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_id")]
  public static extern string IDesignReferenceResolution_id(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_index__SWIG_0")]
  public static extern uint IDesignReferenceResolution_index__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_index__SWIG_1")]
  public static extern void IDesignReferenceResolution_index__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// internalUri is a get/set string pair with a matching remove call.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_internalUri__SWIG_0")]
  public static extern string IDesignReferenceResolution_internalUri__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_internalUri__SWIG_1")]
  public static extern void IDesignReferenceResolution_internalUri__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_owner")]
  public static extern IntPtr IDesignReferenceResolution_owner(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_removeFingerprint")]
  public static extern void IDesignReferenceResolution_removeFingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_removeInternalUri")]
  public static extern void IDesignReferenceResolution_removeInternalUri(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_removeOwner")]
  public static extern void IDesignReferenceResolution_removeOwner(HandleRef jarg1);

  /// <summary>
  /// resolutionType returns a string; toFile, toInternal and toURL return pointers, zero when no
  /// conversion applies.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_resolutionType")]
  public static extern string IDesignReferenceResolution_resolutionType(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_toFile")]
  public static extern IntPtr IDesignReferenceResolution_toFile(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_toInternal")]
  public static extern IntPtr IDesignReferenceResolution_toInternal(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceResolution_toURL")]
  public static extern IntPtr IDesignReferenceResolution_toURL(HandleRef jarg1);

  /// <summary>
  /// Reference service calls take the service and owner handles; create, find and remove take a
  /// string, while destroy takes only the reference handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_createDependency")]
  public static extern IntPtr IDesignReferenceService_createDependency(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_createReference")]
  public static extern IntPtr IDesignReferenceService_createReference(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_destroyReference")]
  public static extern void IDesignReferenceService_destroyReference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_enumerateReferences")]
  public static extern IntPtr IDesignReferenceService_enumerateReferences(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_findReference")]
  public static extern IntPtr IDesignReferenceService_findReference(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceService_removeReference")]
  public static extern void IDesignReferenceService_removeReference(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Same seven iterator calls as the other iterator groups.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator___ref__")]
  public static extern IntPtr IDesignReferenceTargetIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_current")]
  public static extern IntPtr IDesignReferenceTargetIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_first")]
  public static extern IntPtr IDesignReferenceTargetIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_last")]
  public static extern IntPtr IDesignReferenceTargetIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_next")]
  public static extern bool IDesignReferenceTargetIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_prev")]
  public static extern bool IDesignReferenceTargetIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTargetIterator_valid")]
  public static extern bool IDesignReferenceTargetIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Target create calls return new pointers. createLast takes a string and the others take only
  /// the handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_createFingerprint")]
  public static extern IntPtr IDesignReferenceTarget_createFingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_createLast")]
  public static extern IntPtr IDesignReferenceTarget_createLast(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_createOwner")]
  public static extern IntPtr IDesignReferenceTarget_createOwner(HandleRef jarg1);

  /// <summary>
  /// enumerateResolutions and enumerateResolutionsByIndex return separate enumeration pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_enumerateResolutions")]
  public static extern IntPtr IDesignReferenceTarget_enumerateResolutions(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_enumerateResolutionsByIndex")]
  public static extern IntPtr IDesignReferenceTarget_enumerateResolutionsByIndex(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_fingerprint")]
  public static extern IntPtr IDesignReferenceTarget_fingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_last")]
  public static extern IntPtr IDesignReferenceTarget_last(HandleRef jarg1);

  /// <summary>
  /// library overload 0 reads a bool and overload 1 sets it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_library__SWIG_0")]
  public static extern bool IDesignReferenceTarget_library__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_library__SWIG_1")]
  public static extern void IDesignReferenceTarget_library__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_owner")]
  public static extern IntPtr IDesignReferenceTarget_owner(HandleRef jarg1);

  /// <summary>
  /// The remove calls take only the handle and return nothing; removeResolution also takes a
  /// string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_removeFingerprint")]
  public static extern void IDesignReferenceTarget_removeFingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_removeLast")]
  public static extern void IDesignReferenceTarget_removeLast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_removeOwner")]
  public static extern void IDesignReferenceTarget_removeOwner(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_removeResolution")]
  public static extern void IDesignReferenceTarget_removeResolution(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_toFile")]
  public static extern IntPtr IDesignReferenceTarget_toFile(HandleRef jarg1);

  /// <summary>
  /// type overload 0 reads an int code and overload 1 sets one.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_type__SWIG_0")]
  public static extern int IDesignReferenceTarget_type__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceTarget_type__SWIG_1")]
  public static extern void IDesignReferenceTarget_type__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Upcast, Cast and Create for URL references, matching the internal-reference shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURLUpcast")]
  public static extern IntPtr IDesignReferenceURLUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_Cast")]
  public static extern IntPtr IDesignReferenceURL_Cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_Create")]
  public static extern IntPtr IDesignReferenceURL_Create(uint jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Handle-free getter and setter, as for the other reference kinds.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_SzResolutionType_get")]
  public static extern string IDesignReferenceURL_SzResolutionType_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_SzResolutionType_set")]
  public static extern void IDesignReferenceURL_SzResolutionType_set(string jarg1);

  /// <summary>
  /// uri is a get/set string pair.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_uri__SWIG_0")]
  public static extern string IDesignReferenceURL_uri__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReferenceURL_uri__SWIG_1")]
  public static extern void IDesignReferenceURL_uri__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// createTarget takes an int code and returns the target's pointer, which target reads back.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_createTarget")]
  public static extern IntPtr IDesignReference_createTarget(HandleRef jarg1, int jarg2);

  /// <summary>
  /// dependency overload 0 reads a bool and overload 1 sets it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_dependency__SWIG_0")]
  public static extern bool IDesignReference_dependency__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_dependency__SWIG_1")]
  public static extern void IDesignReference_dependency__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_identifier")]
  public static extern string IDesignReference_identifier(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_kzDependency_get")]
  public static extern string IDesignReference_kzDependency_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_kzElementVersion_get")]
  public static extern string IDesignReference_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_kzElement_get")]
  public static extern string IDesignReference_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_kzRefinement_get")]
  public static extern string IDesignReference_kzRefinement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReference_target")]
  public static extern IntPtr IDesignReference_target(HandleRef jarg1);

  /// <summary>
  /// enableJournal takes a bool. getISink and sink both return pointers, and pushTracer and report
  /// take a second handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReportingService_enableJournal")]
  public static extern void IDesignReportingService_enableJournal(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReportingService_getISink")]
  public static extern IntPtr IDesignReportingService_getISink(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReportingService_pushTracer")]
  public static extern void IDesignReportingService_pushTracer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReportingService_report")]
  public static extern void IDesignReportingService_report(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignReportingService_sink")]
  public static extern IntPtr IDesignReportingService_sink(HandleRef jarg1);

  /// <summary>
  /// Upcast and iterator calls for resources, with the same seven-call shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceEnumerationUpcast")]
  public static extern IntPtr IDesignResourceEnumerationUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator___ref__")]
  public static extern IntPtr IDesignResourceIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_current")]
  public static extern IntPtr IDesignResourceIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_first")]
  public static extern IntPtr IDesignResourceIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_last")]
  public static extern IntPtr IDesignResourceIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_next")]
  public static extern bool IDesignResourceIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_prev")]
  public static extern bool IDesignResourceIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceIterator_valid")]
  public static extern bool IDesignResourceIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Resource service calls take the service handle and the owner handle before names or other
  /// handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_createFolder")]
  public static extern IntPtr IDesignResourceService_createFolder(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// createResource overload 0 takes a trailing 64-bit value that overload 1 drops.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_createResource__SWIG_0")]
  public static extern IntPtr IDesignResourceService_createResource__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, long jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_createResource__SWIG_1")]
  public static extern IntPtr IDesignResourceService_createResource__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// destroyFolder and destroyResource overloads: overload 0 takes a name string and overload 1
  /// does not.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_destroyFolder__SWIG_0")]
  public static extern void IDesignResourceService_destroyFolder__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_destroyFolder__SWIG_1")]
  public static extern void IDesignResourceService_destroyFolder__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_destroyResource__SWIG_0")]
  public static extern void IDesignResourceService_destroyResource__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_destroyResource__SWIG_1")]
  public static extern void IDesignResourceService_destroyResource__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_enumerateFolders")]
  public static extern IntPtr IDesignResourceService_enumerateFolders(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_enumerateResources")]
  public static extern IntPtr IDesignResourceService_enumerateResources(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_findFolderByName")]
  public static extern IntPtr IDesignResourceService_findFolderByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_findResourceByGUID")]
  public static extern IntPtr IDesignResourceService_findResourceByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_findResourceByName")]
  public static extern IntPtr IDesignResourceService_findResourceByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_findResourcesByType")]
  public static extern IntPtr IDesignResourceService_findResourcesByType(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// moveFolder and moveResource take a destination handle and return nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_moveFolder")]
  public static extern void IDesignResourceService_moveFolder(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceService_moveResource")]
  public static extern void IDesignResourceService_moveResource(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Upcast and Cast for resources.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResourceUpcast")]
  public static extern IntPtr IDesignResourceUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_Cast")]
  public static extern IntPtr IDesignResource_Cast(HandleRef jarg1);

  /// <summary>
  /// The createDataReadStream and createDataReader overloads: overload 0 takes a uint and overload
  /// 1 does not. The example uses the reader without the uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataReadStream__SWIG_0")]
  public static extern IntPtr IDesignResource_createDataReadStream__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataReadStream__SWIG_1")]
  public static extern IntPtr IDesignResource_createDataReadStream__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataReader__SWIG_0")]
  public static extern IntPtr IDesignResource_createDataReader__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataReader__SWIG_1")]
  public static extern IntPtr IDesignResource_createDataReader__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// createDataStream and createDataWriter take only the resource handle; the example writes its
  /// bytes through the writer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataStream")]
  public static extern IntPtr IDesignResource_createDataStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_createDataWriter")]
  public static extern IntPtr IDesignResource_createDataWriter(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_kzElementVersion_get")]
  public static extern string IDesignResource_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_kzElement_get")]
  public static extern string IDesignResource_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_kzRefinement_get")]
  public static extern string IDesignResource_kzRefinement_get();

  /// <summary>
  /// length returns an unsigned 64-bit value; the example sizes its read buffer from it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_length")]
  public static extern ulong IDesignResource_length(HandleRef jarg1);

  /// <summary>
  /// name and type return strings; the example prints both after reading.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_name")]
  public static extern string IDesignResource_name(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignResource_type")]
  public static extern string IDesignResource_type(HandleRef jarg1);

  /// <summary>
  /// Policy creators form ladders: overload 0 takes a uint and a string, overload 1 only the uint,
  /// overload 2 neither.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createComponentPolicy__SWIG_0")]
  public static extern IntPtr IDesignSecurityService_createComponentPolicy__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createComponentPolicy__SWIG_1")]
  public static extern IntPtr IDesignSecurityService_createComponentPolicy__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createComponentPolicy__SWIG_2")]
  public static extern IntPtr IDesignSecurityService_createComponentPolicy__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createPackagePolicy__SWIG_0")]
  public static extern IntPtr IDesignSecurityService_createPackagePolicy__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createPackagePolicy__SWIG_1")]
  public static extern IntPtr IDesignSecurityService_createPackagePolicy__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_createPackagePolicy__SWIG_2")]
  public static extern IntPtr IDesignSecurityService_createPackagePolicy__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// destroySignature takes a handle and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_destroySignature")]
  public static extern void IDesignSecurityService_destroySignature(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two enumerateSignatures overloads share a managed signature and differ only in entry
  /// point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_enumerateSignatures__SWIG_0")]
  public static extern IntPtr IDesignSecurityService_enumerateSignatures__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_enumerateSignatures__SWIG_1")]
  public static extern IntPtr IDesignSecurityService_enumerateSignatures__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_isProtectedAsset")]
  public static extern bool IDesignSecurityService_isProtectedAsset(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// protectAsset and unprotectAsset pass a byte[] pinned for the call plus ints; overload 0 of
  /// each takes one int more than overload 1.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_protectAsset__SWIG_0")]
  public static extern void IDesignSecurityService_protectAsset__SWIG_0(HandleRef jarg1, HandleRef jarg2, byte[] jarg3, int jarg4, int jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_protectAsset__SWIG_1")]
  public static extern void IDesignSecurityService_protectAsset__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte[] jarg3, int jarg4);

  /// <summary>
  /// sign takes four handles after the service's and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_sign")]
  public static extern void IDesignSecurityService_sign(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_unprotectAsset__SWIG_0")]
  public static extern void IDesignSecurityService_unprotectAsset__SWIG_0(HandleRef jarg1, HandleRef jarg2, byte[] jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_unprotectAsset__SWIG_1")]
  public static extern void IDesignSecurityService_unprotectAsset__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  /// <summary>
  /// validateSignature returns a pointer from one handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSecurityService_validateSignature")]
  public static extern IntPtr IDesignSecurityService_validateSignature(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast and iterator calls for segments, with the same seven-call shape.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentEnumerationUpcast")]
  public static extern IntPtr IDesignSegmentEnumerationUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator___ref__")]
  public static extern IntPtr IDesignSegmentIterator___ref__(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_current")]
  public static extern IntPtr IDesignSegmentIterator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_first")]
  public static extern IntPtr IDesignSegmentIterator_first(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_last")]
  public static extern IntPtr IDesignSegmentIterator_last(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_next")]
  public static extern bool IDesignSegmentIterator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_prev")]
  public static extern bool IDesignSegmentIterator_prev(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentIterator_valid")]
  public static extern bool IDesignSegmentIterator_valid(HandleRef jarg1);

  /// <summary>
  /// Segment service calls take the service and owner handles; createSegment and findSegmentByName
  /// take a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_createSegment")]
  public static extern IntPtr IDesignSegmentService_createSegment(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_destroySegment")]
  public static extern void IDesignSegmentService_destroySegment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_enumerateSegments")]
  public static extern IntPtr IDesignSegmentService_enumerateSegments(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_findSegmentByGUID")]
  public static extern IntPtr IDesignSegmentService_findSegmentByGUID(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_findSegmentByName")]
  public static extern IntPtr IDesignSegmentService_findSegmentByName(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentService_moveSegment")]
  public static extern void IDesignSegmentService_moveSegment(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Upcast and Cast for segments; toDesignFolder returns the segment's folder pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegmentUpcast")]
  public static extern IntPtr IDesignSegmentUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegment_Cast")]
  public static extern IntPtr IDesignSegment_Cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegment_kzElementVersion_get")]
  public static extern string IDesignSegment_kzElementVersion_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegment_kzElement_get")]
  public static extern string IDesignSegment_kzElement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegment_kzRefinement_get")]
  public static extern string IDesignSegment_kzRefinement_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignSegment_toDesignFolder")]
  public static extern IntPtr IDesignSegment_toDesignFolder(HandleRef jarg1);

  /// <summary>
  /// getIReveiver and recv take only the service handle; receiver takes a second handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_getIReveiver")]
  public static extern IntPtr IDesignThreadingService_getIReveiver(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_receiver")]
  public static extern IntPtr IDesignThreadingService_receiver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_recv")]
  public static extern IntPtr IDesignThreadingService_recv(HandleRef jarg1);

  /// <summary>
  /// resize and startup take a uint, while shutdown takes none; all three report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_resizeDefaultReceiver")]
  public static extern bool IDesignThreadingService_resizeDefaultReceiver(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_shutdownDefaultReceiver")]
  public static extern bool IDesignThreadingService_shutdownDefaultReceiver(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IDesignThreadingService_startupDefaultReceiver")]
  public static extern bool IDesignThreadingService_startupDefaultReceiver(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// make takes two handles after the object; tag and to return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IEval_make")]
  public static extern IntPtr IEval_make(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IEval_tag")]
  public static extern IntPtr IEval_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IEval_to")]
  public static extern IntPtr IEval_to(HandleRef jarg1);

  /// <summary>
  /// children returns a uint count, and connect and disconnect take a handle and report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IGraphable_children")]
  public static extern uint IGraphable_children(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IGraphable_connect")]
  public static extern bool IGraphable_connect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IGraphable_disconnect")]
  public static extern bool IGraphable_disconnect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IGraphable_to")]
  public static extern IntPtr IGraphable_to(HandleRef jarg1);

  /// <summary>
  /// id returns a pointer, not a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IIdentifiable_id")]
  public static extern IntPtr IIdentifiable_id(HandleRef jarg1);

  /// <summary>
  /// IKernel calls return int codes. initialize overloads form a ladder: overload 0 takes a uint, a
  /// handle and an int, overload 1 drops the int, overload 2 the handle as well.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IKernel_finalize")]
  public static extern int IKernel_finalize(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKernel_initialize__SWIG_0")]
  public static extern int IKernel_initialize__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKernel_initialize__SWIG_1")]
  public static extern int IKernel_initialize__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKernel_initialize__SWIG_2")]
  public static extern int IKernel_initialize__SWIG_2(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKernel_update")]
  public static extern int IKernel_update(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// IKey calls: generateIV returns a uint, and iv and value overload 0 take a handle and a uint
  /// and return a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_generateIV")]
  public static extern uint IKey_generateIV(HandleRef jarg1);

  /// <summary>
  /// initialize overload 0 takes handle, uint, handle, uint, and overload 1 drops the first uint;
  /// both report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_initialize__SWIG_0")]
  public static extern bool IKey_initialize__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, uint jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_initialize__SWIG_1")]
  public static extern bool IKey_initialize__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_iv")]
  public static extern uint IKey_iv(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_value__SWIG_0")]
  public static extern uint IKey_value__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IKey_value__SWIG_1")]
  public static extern bool IKey_value__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// make overload 0 takes a handle and a string and overload 1 only the handle; role returns a
  /// string, and tag, target and to return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_make__SWIG_0")]
  public static extern IntPtr ILink_make__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_make__SWIG_1")]
  public static extern IntPtr ILink_make__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_role")]
  public static extern string ILink_role(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_tag")]
  public static extern IntPtr ILink_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_target")]
  public static extern IntPtr ILink_target(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ILink_to")]
  public static extern IntPtr ILink_to(HandleRef jarg1);

  /// <summary>
  /// data and node take a string and return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_INode_data")]
  public static extern IntPtr INode_data(HandleRef jarg1, string jarg2);

  /// <summary>
  /// make overloads form a ladder from three strings and a uint down to none, each after two
  /// handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_INode_make__SWIG_0")]
  public static extern IntPtr INode_make__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5, uint jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_make__SWIG_1")]
  public static extern IntPtr INode_make__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4, string jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_make__SWIG_2")]
  public static extern IntPtr INode_make__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_make__SWIG_3")]
  public static extern IntPtr INode_make__SWIG_3(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_make__SWIG_4")]
  public static extern IntPtr INode_make__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// name is a get/set string pair.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_INode_name__SWIG_0")]
  public static extern string INode_name__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_name__SWIG_1")]
  public static extern void INode_name__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_node")]
  public static extern IntPtr INode_node(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_role")]
  public static extern string INode_role(HandleRef jarg1);

  /// <summary>
  /// self overload 0 takes a handle and reports a bool; overload 1 takes a bool and returns a
  /// pointer; overload 2 takes only the handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_INode_self__SWIG_0")]
  public static extern bool INode_self__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_self__SWIG_1")]
  public static extern IntPtr INode_self__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_self__SWIG_2")]
  public static extern IntPtr INode_self__SWIG_2(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_tag")]
  public static extern IntPtr INode_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_to")]
  public static extern IntPtr INode_to(HandleRef jarg1);

  /// <summary>
  /// type overload 0 returns a pointer and overload 1 takes a handle and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_INode_type__SWIG_0")]
  public static extern IntPtr INode_type__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_INode_type__SWIG_1")]
  public static extern bool INode_type__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each IProperty… group has make, view and destroy. make's arguments differ by kind: array a
  /// string and an int, map a string and two ints, table a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyArray_destroy")]
  public static extern void IPropertyArray_destroy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyArray_make")]
  public static extern IntPtr IPropertyArray_make(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyArray_view")]
  public static extern IntPtr IPropertyArray_view(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyMap_destroy")]
  public static extern void IPropertyMap_destroy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyMap_make")]
  public static extern IntPtr IPropertyMap_make(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyMap_view")]
  public static extern IntPtr IPropertyMap_view(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyPrimitive_destroy")]
  public static extern void IPropertyPrimitive_destroy(HandleRef jarg1);

  /// <summary>
  /// The primitive's make passes its data as a byte[] pinned for the call, with an int after it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyPrimitive_make")]
  public static extern IntPtr IPropertyPrimitive_make(HandleRef jarg1, string jarg2, byte[] jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyPrimitive_view")]
  public static extern IntPtr IPropertyPrimitive_view(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyTable_destroy")]
  public static extern void IPropertyTable_destroy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyTable_make")]
  public static extern IntPtr IPropertyTable_make(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IPropertyTable_view")]
  public static extern IntPtr IPropertyTable_view(HandleRef jarg1);

  /// <summary>
  /// The plural calls algorithms, ciphers, digests and modes return unsigned 64-bit values. The
  /// singular calls take int codes and return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_algorithm")]
  public static extern IntPtr IProvider_algorithm(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_algorithms")]
  public static extern ulong IProvider_algorithms(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_cipher")]
  public static extern IntPtr IProvider_cipher(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_ciphers")]
  public static extern ulong IProvider_ciphers(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_digest")]
  public static extern IntPtr IProvider_digest(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_digests")]
  public static extern ulong IProvider_digests(HandleRef jarg1);

  /// <summary>
  /// The two key overloads share a managed signature, two ints, and differ only in entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_key__SWIG_0")]
  public static extern IntPtr IProvider_key__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_key__SWIG_1")]
  public static extern IntPtr IProvider_key__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_modes")]
  public static extern ulong IProvider_modes(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_signer")]
  public static extern IntPtr IProvider_signer(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IProvider_x509certificate")]
  public static extern IntPtr IProvider_x509certificate(HandleRef jarg1);

  /// <summary>
  /// submit takes the task handle and returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IReceiver_submit")]
  public static extern void IReceiver_submit(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// clean takes only the handle, mayBeCleaned takes a string, and package and to return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntimeBinding_clean")]
  public static extern void IRuntimeBinding_clean(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntimeBinding_mayBeCleaned")]
  public static extern void IRuntimeBinding_mayBeCleaned(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntimeBinding_package")]
  public static extern IntPtr IRuntimeBinding_package(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntimeBinding_to")]
  public static extern IntPtr IRuntimeBinding_to(HandleRef jarg1);

  /// <summary>
  /// compactify returns an int. destroy, flush, rename and reset report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_compactify")]
  public static extern int IRuntime_compactify(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_destroy")]
  public static extern bool IRuntime_destroy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_flush")]
  public static extern bool IRuntime_flush(HandleRef jarg1);

  /// <summary>
  /// locking overload 0 reads a bool and overload 1 sets it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_locking__SWIG_0")]
  public static extern bool IRuntime_locking__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_locking__SWIG_1")]
  public static extern void IRuntime_locking__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// lookup and make take a string and return pointers; zero means nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_lookup")]
  public static extern IntPtr IRuntime_lookup(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_make")]
  public static extern IntPtr IRuntime_make(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_rename")]
  public static extern bool IRuntime_rename(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_reset")]
  public static extern bool IRuntime_reset(HandleRef jarg1);

  /// <summary>
  /// statistics fills the object behind the second handle rather than returning a value.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_statistics")]
  public static extern void IRuntime_statistics(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// watermark takes a uint and returns an int.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IRuntime_watermark")]
  public static extern int IRuntime_watermark(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// make overload 0 takes a string, a handle, an int and a uint; overload 1 drops the uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ISampler_make__SWIG_0")]
  public static extern IntPtr ISampler_make__SWIG_0(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4, uint jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISampler_make__SWIG_1")]
  public static extern IntPtr ISampler_make__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISampler_tag")]
  public static extern IntPtr ISampler_tag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISampler_to")]
  public static extern IntPtr ISampler_to(HandleRef jarg1);

  /// <summary>
  /// Upcast for the signing-kernel wrapper. sign returns an int code and validate reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ISigningKernelUpcast")]
  public static extern IntPtr ISigningKernelUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISigningKernel_sign")]
  public static extern int ISigningKernel_sign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISigningKernel_validate")]
  public static extern bool ISigningKernel_validate(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ISink overloads form ladders: error, info and warning take a string, then optionally an
  /// unsigned 64-bit value, then optionally a uint; assertion and journal take a string and
  /// optionally a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_assertion__SWIG_0")]
  public static extern void ISink_assertion__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_assertion__SWIG_1")]
  public static extern void ISink_assertion__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_error__SWIG_0")]
  public static extern void ISink_error__SWIG_0(HandleRef jarg1, string jarg2, ulong jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_error__SWIG_1")]
  public static extern void ISink_error__SWIG_1(HandleRef jarg1, string jarg2, ulong jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_error__SWIG_2")]
  public static extern void ISink_error__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_exception__SWIG_0")]
  public static extern void ISink_exception__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_exception__SWIG_1")]
  public static extern void ISink_exception__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// exception overloads 2 and 3 take a handle where 0 and 1 take a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_exception__SWIG_2")]
  public static extern void ISink_exception__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_exception__SWIG_3")]
  public static extern void ISink_exception__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_info__SWIG_0")]
  public static extern void ISink_info__SWIG_0(HandleRef jarg1, string jarg2, ulong jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_info__SWIG_1")]
  public static extern void ISink_info__SWIG_1(HandleRef jarg1, string jarg2, ulong jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_info__SWIG_2")]
  public static extern void ISink_info__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_journal__SWIG_0")]
  public static extern void ISink_journal__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_journal__SWIG_1")]
  public static extern void ISink_journal__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_warning__SWIG_0")]
  public static extern void ISink_warning__SWIG_0(HandleRef jarg1, string jarg2, ulong jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_warning__SWIG_1")]
  public static extern void ISink_warning__SWIG_1(HandleRef jarg1, string jarg2, ulong jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_ISink_warning__SWIG_2")]
  public static extern void ISink_warning__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Used by the IStandardMetadata constructor on its raw pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IStandardMetadataUpcast")]
  public static extern IntPtr IStandardMetadataUpcast(IntPtr jarg1);

  /// <summary>
  /// Called by IZipValidationResults.errors on every call; nothing is cached on the managed side.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IZipValidationResults_errors")]
  public static extern uint IZipValidationResults_errors(HandleRef jarg1);

  /// <summary>
  /// Implicit follows the cursor shape. add takes an int, and sets returns a uint count.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_add")]
  public static extern IntPtr Implicit_add(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_begin")]
  public static extern void Implicit_begin(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_current")]
  public static extern IntPtr Implicit_current(HandleRef jarg1);

  /// <summary>
  /// get and set take two handles after the object and return nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_get")]
  public static extern void Implicit_get(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// interpret overload 0 takes a bool and overload 1 does not.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_interpret__SWIG_0")]
  public static extern IntPtr Implicit_interpret__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_interpret__SWIG_1")]
  public static extern IntPtr Implicit_interpret__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_metadata")]
  public static extern IntPtr Implicit_metadata(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_next")]
  public static extern void Implicit_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_remove")]
  public static extern bool Implicit_remove(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_set")]
  public static extern void Implicit_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_Implicit_sets")]
  public static extern uint Implicit_sets(HandleRef jarg1);

  /// <summary>
  /// IndexEnumerator follows the same cursor shape, with streams returning a uint count.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_add")]
  public static extern IntPtr IndexEnumerator_add(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_begin")]
  public static extern void IndexEnumerator_begin(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_current")]
  public static extern IntPtr IndexEnumerator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_next")]
  public static extern void IndexEnumerator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_remove")]
  public static extern bool IndexEnumerator_remove(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexEnumerator_streams")]
  public static extern uint IndexEnumerator_streams(HandleRef jarg1);

  /// <summary>
  /// read overloads take a string and then optionally one or two uints, and return a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_indices")]
  public static extern uint IndexStream_indices(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_primitives")]
  public static extern uint IndexStream_primitives(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_read__SWIG_0")]
  public static extern uint IndexStream_read__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_read__SWIG_1")]
  public static extern uint IndexStream_read__SWIG_1(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_read__SWIG_2")]
  public static extern uint IndexStream_read__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// semantic returns an int code; source takes a string and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_semantic")]
  public static extern int IndexStream_semantic(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_source")]
  public static extern bool IndexStream_source(HandleRef jarg1, string jarg2);

  /// <summary>
  /// write takes a string and a uint and returns a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_IndexStream_write")]
  public static extern uint IndexStream_write(HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// Upcast and point accessors for lines; each point is read as a pointer and set from a handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_LineProxyUpcast")]
  public static extern IntPtr LineProxyUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_LineProxy__pDirection_get")]
  public static extern IntPtr LineProxy__pDirection_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_LineProxy__pDirection_set")]
  public static extern void LineProxy__pDirection_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_LineProxy__pOrigin_get")]
  public static extern IntPtr LineProxy__pOrigin_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_LineProxy__pOrigin_set")]
  public static extern void LineProxy__pOrigin_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mesh follows the cursor shape; add takes a uint and returns the new element's pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Mesh_add")]
  public static extern IntPtr Mesh_add(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Mesh_begin")]
  public static extern void Mesh_begin(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Mesh_current")]
  public static extern IntPtr Mesh_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Mesh_next")]
  public static extern void Mesh_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Mesh_remove")]
  public static extern bool Mesh_remove(HandleRef jarg1);

  /// <summary>
  /// Upcast and field accessors for ovals: a float radius and two point fields.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxyUpcast")]
  public static extern IntPtr OvalProxyUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__fRadius_get")]
  public static extern float OvalProxy__fRadius_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__fRadius_set")]
  public static extern void OvalProxy__fRadius_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__pDirection_get")]
  public static extern IntPtr OvalProxy__pDirection_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__pDirection_set")]
  public static extern void OvalProxy__pDirection_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__pLeft_get")]
  public static extern IntPtr OvalProxy__pLeft_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_OvalProxy__pLeft_set")]
  public static extern void OvalProxy__pLeft_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast for PackageFile, which lets a PackageFile be passed where a locator is expected.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFileUpcast")]
  public static extern IntPtr PackageFileUpcast(IntPtr jarg1);

  /// <summary>
  /// filename overload 0 reads the name and overload 1 sets it.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFile_filename__SWIG_0")]
  public static extern string PackageFile_filename__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFile_filename__SWIG_1")]
  public static extern void PackageFile_filename__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// locked, lockup and unlock take only the handle and report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFile_locked")]
  public static extern bool PackageFile_locked(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFile_lockup")]
  public static extern bool PackageFile_lockup(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PackageFile_unlock")]
  public static extern bool PackageFile_unlock(HandleRef jarg1);

  /// <summary>
  /// Upcast for PackageStream; the two getters return stream pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_PackageStreamUpcast")]
  public static extern IntPtr PackageStreamUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PackageStream_getDataReadStream")]
  public static extern IntPtr PackageStream_getDataReadStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PackageStream_getDataStream")]
  public static extern IntPtr PackageStream_getDataStream(HandleRef jarg1);

  /// <summary>
  /// attributes and idx return pointers; decorate takes a handle and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_PolygonSet_attributes")]
  public static extern IntPtr PolygonSet_attributes(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_PolygonSet_decorate")]
  public static extern bool PolygonSet_decorate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_PolygonSet_idx")]
  public static extern IntPtr PolygonSet_idx(HandleRef jarg1);

  /// <summary>
  /// Upcast and field accessors for rectangles: three float fields and one point field.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxyUpcast")]
  public static extern IntPtr RectangleProxyUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fHeight_get")]
  public static extern float RectangleProxy__fHeight_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fHeight_set")]
  public static extern void RectangleProxy__fHeight_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fRotation_get")]
  public static extern float RectangleProxy__fRotation_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fRotation_set")]
  public static extern void RectangleProxy__fRotation_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fWidth_get")]
  public static extern float RectangleProxy__fWidth_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__fWidth_set")]
  public static extern void RectangleProxy__fWidth_set(HandleRef jarg1, float jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__pLowerLeft_get")]
  public static extern IntPtr RectangleProxy__pLowerLeft_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RectangleProxy__pLowerLeft_set")]
  public static extern void RectangleProxy__pLowerLeft_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Upcast for RecurringTask; count returns an int, and done and parallelize report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_RecurringTaskUpcast")]
  public static extern IntPtr RecurringTaskUpcast(IntPtr jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RecurringTask_count")]
  public static extern int RecurringTask_count(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RecurringTask_done")]
  public static extern bool RecurringTask_done(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RecurringTask_parallelize")]
  public static extern bool RecurringTask_parallelize(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RecurringTask_terminated")]
  public static extern void RecurringTask_terminated(HandleRef jarg1);

  /// <summary>
  /// append overload 0 takes a string and a uint, and overload 1 two strings.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_append__SWIG_0")]
  public static extern void RelationshipType_append__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_append__SWIG_1")]
  public static extern void RelationshipType_append__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// isSystemType and make take no object handle. make returns a string built from its arguments,
  /// and overload 1 drops the trailing string of overload 0.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_isSystemType__SWIG_0")]
  public static extern bool RelationshipType_isSystemType__SWIG_0(string jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_isSystemType__SWIG_1")]
  public static extern bool RelationshipType_isSystemType__SWIG_1(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_make__SWIG_0")]
  public static extern string RelationshipType_make__SWIG_0(string jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_make__SWIG_1")]
  public static extern string RelationshipType_make__SWIG_1(string jarg1, string jarg2, string jarg3);

  /// <summary>
  /// parse overload 0 takes an int after the handle and overload 1 does not; both return strings.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_parse__SWIG_0")]
  public static extern string RelationshipType_parse__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_parse__SWIG_1")]
  public static extern string RelationshipType_parse__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_RelationshipType_toString")]
  public static extern string RelationshipType_toString(HandleRef jarg1);

  /// <summary>
  /// The SEEK_* getters return ints read from native code on each call rather than constants fixed
  /// in C#.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_SEEK_CUR_get")]
  public static extern int SEEK_CUR_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_SEEK_END_get")]
  public static extern int SEEK_END_get();

  [DllImport("adp_csharp", EntryPoint="CSharp_SEEK_SET_get")]
  public static extern int SEEK_SET_get();

  /// <summary>
  /// capabilities returns a uint mask and locking an int code. readCaching and writeCaching return
  /// pointers to caching objects such as CacheBehavior wraps.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Semantics_capabilities")]
  public static extern uint Semantics_capabilities(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Semantics_locking")]
  public static extern int Semantics_locking(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Semantics_readCaching")]
  public static extern IntPtr Semantics_readCaching(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Semantics_writeCaching")]
  public static extern IntPtr Semantics_writeCaching(HandleRef jarg1);

  /// <summary>
  /// primitives and type return counts and codes; read and write take a handle and a uint and
  /// report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Shape_primitives")]
  public static extern uint Shape_primitives(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Shape_read")]
  public static extern bool Shape_read(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_Shape_type")]
  public static extern int Shape_type(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Shape_write")]
  public static extern bool Shape_write(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Statistics fields are uint get/set pairs, one native call per access.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nCachingKb_get")]
  public static extern uint Statistics__nCachingKb_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nCachingKb_set")]
  public static extern void Statistics__nCachingKb_set(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nSwapPct_get")]
  public static extern uint Statistics__nSwapPct_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nSwapPct_set")]
  public static extern void Statistics__nSwapPct_set(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nTags_get")]
  public static extern uint Statistics__nTags_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nTags_set")]
  public static extern void Statistics__nTags_set(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nTotalKb_get")]
  public static extern uint Statistics__nTotalKb_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nTotalKb_set")]
  public static extern void Statistics__nTotalKb_set(HandleRef jarg1, uint jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nWatermark_get")]
  public static extern uint Statistics__nWatermark_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Statistics__nWatermark_set")]
  public static extern void Statistics__nWatermark_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// CurrentTime overload 0 returns a pointer to a new object, while overload 1 fills the object
  /// behind a handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Time_CurrentTime__SWIG_0")]
  public static extern IntPtr Time_CurrentTime__SWIG_0();

  [DllImport("adp_csharp", EntryPoint="CSharp_Time_CurrentTime__SWIG_1")]
  public static extern void Time_CurrentTime__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// LocalTimeZone takes no handle and returns a string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Time_LocalTimeZone")]
  public static extern string Time_LocalTimeZone();

  /// <summary>
  /// TmToW3CTime overloads 0 and 1 return pointers, with and without a string; overloads 2 and 3
  /// fill a second handle instead of returning.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Time_TmToW3CTime__SWIG_0")]
  public static extern IntPtr Time_TmToW3CTime__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_Time_TmToW3CTime__SWIG_1")]
  public static extern IntPtr Time_TmToW3CTime__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Time_TmToW3CTime__SWIG_2")]
  public static extern void Time_TmToW3CTime__SWIG_2(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_Time_TmToW3CTime__SWIG_3")]
  public static extern void Time_TmToW3CTime__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// W3CTimeToTm overload 0 returns a pointer and overload 1 fills a second handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_Time_W3CTimeToTm__SWIG_0")]
  public static extern IntPtr Time_W3CTimeToTm__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_Time_W3CTimeToTm__SWIG_1")]
  public static extern void Time_W3CTimeToTm__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RepairZipFile reports a bool. ValidateZipFile takes two ints and returns a pointer to a result
  /// object.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_ValidationService_RepairZipFile")]
  public static extern bool ValidationService_RepairZipFile(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_ValidationService_ValidateZipFile")]
  public static extern IntPtr ValidationService_ValidateZipFile(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// bbox fills the object behind a second handle. indexing and layout return int codes; format and
  /// metadata return pointers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_bbox")]
  public static extern void VertexBuffer_bbox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_format")]
  public static extern IntPtr VertexBuffer_format(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_indexing")]
  public static extern int VertexBuffer_indexing(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_layout")]
  public static extern int VertexBuffer_layout(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_metadata")]
  public static extern IntPtr VertexBuffer_metadata(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexBuffer_update")]
  public static extern void VertexBuffer_update(HandleRef jarg1);

  /// <summary>
  /// VertexEnumerator follows the cursor shape; add takes no argument, and streams returns a uint
  /// count.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_add")]
  public static extern IntPtr VertexEnumerator_add(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_begin")]
  public static extern void VertexEnumerator_begin(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_current")]
  public static extern IntPtr VertexEnumerator_current(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_next")]
  public static extern void VertexEnumerator_next(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_remove")]
  public static extern bool VertexEnumerator_remove(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexEnumerator_streams")]
  public static extern uint VertexEnumerator_streams(HandleRef jarg1);

  /// <summary>
  /// read overloads take a string and then optionally one or two uints, like IndexStream's, and
  /// return a uint.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_read__SWIG_0")]
  public static extern uint VertexStream_read__SWIG_0(HandleRef jarg1, string jarg2, uint jarg3, uint jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_read__SWIG_1")]
  public static extern uint VertexStream_read__SWIG_1(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_read__SWIG_2")]
  public static extern uint VertexStream_read__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// source takes a string and reports a bool; stride and vertices return uints.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_source")]
  public static extern bool VertexStream_source(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_stride")]
  public static extern uint VertexStream_stride(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_vertices")]
  public static extern uint VertexStream_vertices(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_VertexStream_write")]
  public static extern uint VertexStream_write(HandleRef jarg1, string jarg2, uint jarg3);

  /// <summary>
  /// convertTimeZone takes two ints; convertToUTC takes only the handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_convertTimeZone")]
  public static extern void W3CTime_convertTimeZone(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_convertToUTC")]
  public static extern void W3CTime_convertToUTC(HandleRef jarg1);

  /// <summary>
  /// format and getW3CTime return strings, the date and time getters return ints, and getSecond
  /// returns a double.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_format")]
  public static extern string W3CTime_format(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getDay")]
  public static extern int W3CTime_getDay(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getHour")]
  public static extern int W3CTime_getHour(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getMinute")]
  public static extern int W3CTime_getMinute(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getMonth")]
  public static extern int W3CTime_getMonth(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getSecond")]
  public static extern double W3CTime_getSecond(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getW3CTime")]
  public static extern string W3CTime_getW3CTime(HandleRef jarg1);

  /// <summary>
  /// getW3CTimeZone overload 0 writes two ints into the caller's variables by ref; overload 1
  /// returns a string instead.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getW3CTimeZone__SWIG_0")]
  public static extern void W3CTime_getW3CTimeZone__SWIG_0(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getW3CTimeZone__SWIG_1")]
  public static extern string W3CTime_getW3CTimeZone__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_getYear")]
  public static extern int W3CTime_getYear(HandleRef jarg1);

  /// <summary>
  /// isUTC and isValid report a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_isUTC")]
  public static extern bool W3CTime_isUTC(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_isValid")]
  public static extern bool W3CTime_isValid(HandleRef jarg1);

  /// <summary>
  /// setDate takes three ints; setHour and setMinute take one int and setSecond a double.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setDate")]
  public static extern void W3CTime_setDate(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setHour")]
  public static extern void W3CTime_setHour(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setMinute")]
  public static extern void W3CTime_setMinute(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setSecond")]
  public static extern void W3CTime_setSecond(HandleRef jarg1, double jarg2);

  /// <summary>
  /// setW3CTimeZone overload 0 takes a string and overload 1 two ints.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTimeZone__SWIG_0")]
  public static extern void W3CTime_setW3CTimeZone__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTimeZone__SWIG_1")]
  public static extern void W3CTime_setW3CTimeZone__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// setW3CTime overloads form a ladder: overload 0 takes seven ints and a double, overload 1 the
  /// seven ints, then each one drops the last int down to a single int in overload 7. Overload 8
  /// takes a string instead.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_0")]
  public static extern bool W3CTime_setW3CTime__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, double jarg9);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_1")]
  public static extern bool W3CTime_setW3CTime__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_2")]
  public static extern bool W3CTime_setW3CTime__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_3")]
  public static extern bool W3CTime_setW3CTime__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_4")]
  public static extern bool W3CTime_setW3CTime__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_5")]
  public static extern bool W3CTime_setW3CTime__SWIG_5(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_6")]
  public static extern bool W3CTime_setW3CTime__SWIG_6(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_7")]
  public static extern bool W3CTime_setW3CTime__SWIG_7(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_W3CTime_setW3CTime__SWIG_8")]
  public static extern bool W3CTime_setW3CTime__SWIG_8(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Deleters, one per type: Dispose calls the matching one only when swigCMemOwn is set and the
  /// handle is non-zero, and clears the flag first, so a wrapper never deletes twice. A derived
  /// wrapper deletes through its own deleter.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ADPUUID")]
  public static extern void delete_ADPUUID(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ADPUUIDImpl")]
  public static extern void delete_ADPUUIDImpl(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_CacheBehavior")]
  public static extern void delete_CacheBehavior(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_DesignPropertyValueData")]
  public static extern void delete_DesignPropertyValueData(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_DisplayNode")]
  public static extern void delete_DisplayNode(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_EllipseProxy")]
  public static extern void delete_EllipseProxy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IAsynchronousLoadingServiceCompletion")]
  public static extern void delete_IAsynchronousLoadingServiceCompletion(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IAsynchronousServiceBroker")]
  public static extern void delete_IAsynchronousServiceBroker(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IAsynchronousStorageServiceCompletion")]
  public static extern void delete_IAsynchronousStorageServiceCompletion(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataReadStream")]
  public static extern void delete_IDataReadStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataReader")]
  public static extern void delete_IDataReader(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataServices")]
  public static extern void delete_IDataServices(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataStream")]
  public static extern void delete_IDataStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataWriteStream")]
  public static extern void delete_IDataWriteStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDataWriter")]
  public static extern void delete_IDataWriter(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignAsset")]
  public static extern void delete_IDesignAsset(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignAssetService")]
  public static extern void delete_IDesignAssetService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignComponent")]
  public static extern void delete_IDesignComponent(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignComponentEnumeration")]
  public static extern void delete_IDesignComponentEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignComponentIterator")]
  public static extern void delete_IDesignComponentIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignComponentService")]
  public static extern void delete_IDesignComponentService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignEntity")]
  public static extern void delete_IDesignEntity(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignEntityEnumeration")]
  public static extern void delete_IDesignEntityEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignEntityIterator")]
  public static extern void delete_IDesignEntityIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignEntityService")]
  public static extern void delete_IDesignEntityService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignFolder")]
  public static extern void delete_IDesignFolder(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignFolderEnumeration")]
  public static extern void delete_IDesignFolderEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignFolderIterator")]
  public static extern void delete_IDesignFolderIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignIndex")]
  public static extern void delete_IDesignIndex(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignIndexEnumeration")]
  public static extern void delete_IDesignIndexEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignIndexIterator")]
  public static extern void delete_IDesignIndexIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignIndexService")]
  public static extern void delete_IDesignIndexService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignMetadataService")]
  public static extern void delete_IDesignMetadataService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPackage")]
  public static extern void delete_IDesignPackage(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPackageLoadingService")]
  public static extern void delete_IDesignPackageLoadingService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPackageProperties")]
  public static extern void delete_IDesignPackageProperties(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPackageServiceBroker")]
  public static extern void delete_IDesignPackageServiceBroker(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPackageStorageService")]
  public static extern void delete_IDesignPackageStorageService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignProperty")]
  public static extern void delete_IDesignProperty(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyEnumeration")]
  public static extern void delete_IDesignPropertyEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyIterator")]
  public static extern void delete_IDesignPropertyIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyName")]
  public static extern void delete_IDesignPropertyName(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyNameEnumeration")]
  public static extern void delete_IDesignPropertyNameEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyNameIterator")]
  public static extern void delete_IDesignPropertyNameIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyTable")]
  public static extern void delete_IDesignPropertyTable(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyUnits")]
  public static extern void delete_IDesignPropertyUnits(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyValue")]
  public static extern void delete_IDesignPropertyValue(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyValueArray")]
  public static extern void delete_IDesignPropertyValueArray(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyValueEnumeration")]
  public static extern void delete_IDesignPropertyValueEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyValueIterator")]
  public static extern void delete_IDesignPropertyValueIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignPropertyValueMap")]
  public static extern void delete_IDesignPropertyValueMap(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReference")]
  public static extern void delete_IDesignReference(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceContext")]
  public static extern void delete_IDesignReferenceContext(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceDigest")]
  public static extern void delete_IDesignReferenceDigest(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceEnumeration")]
  public static extern void delete_IDesignReferenceEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceExtra")]
  public static extern void delete_IDesignReferenceExtra(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceFile")]
  public static extern void delete_IDesignReferenceFile(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceFingerprint")]
  public static extern void delete_IDesignReferenceFingerprint(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceInternal")]
  public static extern void delete_IDesignReferenceInternal(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceIterator")]
  public static extern void delete_IDesignReferenceIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceLast")]
  public static extern void delete_IDesignReferenceLast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceProduct")]
  public static extern void delete_IDesignReferenceProduct(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceResolution")]
  public static extern void delete_IDesignReferenceResolution(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceResolutionEnumeration")]
  public static extern void delete_IDesignReferenceResolutionEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceResolutionIterator")]
  public static extern void delete_IDesignReferenceResolutionIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceService")]
  public static extern void delete_IDesignReferenceService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceTarget")]
  public static extern void delete_IDesignReferenceTarget(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceTargetIterator")]
  public static extern void delete_IDesignReferenceTargetIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReferenceURL")]
  public static extern void delete_IDesignReferenceURL(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignReportingService")]
  public static extern void delete_IDesignReportingService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignResource")]
  public static extern void delete_IDesignResource(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignResourceEnumeration")]
  public static extern void delete_IDesignResourceEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignResourceIterator")]
  public static extern void delete_IDesignResourceIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignResourceService")]
  public static extern void delete_IDesignResourceService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignSecurityService")]
  public static extern void delete_IDesignSecurityService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignSegment")]
  public static extern void delete_IDesignSegment(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignSegmentEnumeration")]
  public static extern void delete_IDesignSegmentEnumeration(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignSegmentIterator")]
  public static extern void delete_IDesignSegmentIterator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignSegmentService")]
  public static extern void delete_IDesignSegmentService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IDesignThreadingService")]
  public static extern void delete_IDesignThreadingService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IKernel")]
  public static extern void delete_IKernel(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IKey")]
  public static extern void delete_IKey(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ILock")]
  public static extern void delete_ILock(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IPartSpecification")]
  public static extern void delete_IPartSpecification(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IProvider")]
  public static extern void delete_IProvider(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IReceiver")]
  public static extern void delete_IReceiver(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IRuntimeBinding")]
  public static extern void delete_IRuntimeBinding(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ISigningKernel")]
  public static extern void delete_ISigningKernel(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ISink")]
  public static extern void delete_ISink(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IStandardMetadata")]
  public static extern void delete_IStandardMetadata(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ITag")]
  public static extern void delete_ITag(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ITagSet")]
  public static extern void delete_ITagSet(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IZipValidationResults")]
  public static extern void delete_IZipValidationResults(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Implicit")]
  public static extern void delete_Implicit(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IndexEnumerator")]
  public static extern void delete_IndexEnumerator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_IndexStream")]
  public static extern void delete_IndexStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_LineProxy")]
  public static extern void delete_LineProxy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Locator")]
  public static extern void delete_Locator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Mesh")]
  public static extern void delete_Mesh(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_OvalProxy")]
  public static extern void delete_OvalProxy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_PackageFile")]
  public static extern void delete_PackageFile(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_PackageStream")]
  public static extern void delete_PackageStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_PolygonSet")]
  public static extern void delete_PolygonSet(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_RectangleProxy")]
  public static extern void delete_RectangleProxy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_RecurringTask")]
  public static extern void delete_RecurringTask(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_RelationshipType")]
  public static extern void delete_RelationshipType(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Semantics")]
  public static extern void delete_Semantics(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Shape")]
  public static extern void delete_Shape(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ShapeProxy")]
  public static extern void delete_ShapeProxy(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Statistics")]
  public static extern void delete_Statistics(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Task")]
  public static extern void delete_Task(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_Time")]
  public static extern void delete_Time(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_ValidationService")]
  public static extern void delete_ValidationService(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_VertexBuffer")]
  public static extern void delete_VertexBuffer(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_VertexEnumerator")]
  public static extern void delete_VertexEnumerator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_VertexStream")]
  public static extern void delete_VertexStream(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_W3CTime")]
  public static extern void delete_W3CTime(HandleRef jarg1);

  /// <summary>
  /// Deleters for the native arrays made by new_double_array, new_float_array, new_int_array and
  /// new_void_array.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_delete_double_array")]
  public static extern void delete_double_array(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_float_array")]
  public static extern void delete_float_array(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_int_array")]
  public static extern void delete_int_array(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_opczip_Services")]
  public static extern void delete_opczip_Services(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_reporting_Services")]
  public static extern void delete_reporting_Services(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_tPieceInfo")]
  public static extern void delete_tPieceInfo(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_delete_void_array")]
  public static extern void delete_void_array(HandleRef jarg1);

  /// <summary>
  /// cast and frompointer each take a handle and return a pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_double_array_cast")]
  public static extern IntPtr double_array_cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_double_array_frompointer")]
  public static extern IntPtr double_array_frompointer(HandleRef jarg1);

  /// <summary>
  /// getitem and setitem take an int index that goes straight to native code with no bounds check
  /// on this side.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_double_array_getitem")]
  public static extern double double_array_getitem(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_double_array_setitem")]
  public static extern void double_array_setitem(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_float_array_cast")]
  public static extern IntPtr float_array_cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_float_array_frompointer")]
  public static extern IntPtr float_array_frompointer(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_float_array_getitem")]
  public static extern float float_array_getitem(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_float_array_setitem")]
  public static extern void float_array_setitem(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_int_array_cast")]
  public static extern IntPtr int_array_cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_int_array_frompointer")]
  public static extern IntPtr int_array_frompointer(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_int_array_getitem")]
  public static extern int int_array_getitem(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_int_array_setitem")]
  public static extern void int_array_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Constructors return a pointer to a new native object. A wrapper built from it with ownership
  /// true deletes it on Dispose, as CacheBehavior's parameterless constructor does.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_ADPUUID__SWIG_0")]
  public static extern IntPtr new_ADPUUID__SWIG_0();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_ADPUUID__SWIG_1")]
  public static extern IntPtr new_ADPUUID__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Used by CacheBehavior's parameterless constructor, which takes ownership of the result.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_CacheBehavior")]
  public static extern IntPtr new_CacheBehavior();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_EllipseProxy")]
  public static extern IntPtr new_EllipseProxy();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_IDataServices")]
  public static extern IntPtr new_IDataServices();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_ILock")]
  public static extern IntPtr new_ILock();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_IndexEnumerator")]
  public static extern IntPtr new_IndexEnumerator(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_LineProxy")]
  public static extern IntPtr new_LineProxy();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_Mesh")]
  public static extern IntPtr new_Mesh(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_OvalProxy")]
  public static extern IntPtr new_OvalProxy();

  /// <summary>
  /// PackageFile overload 0 takes a file name string and overload 1 takes nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_PackageFile__SWIG_0")]
  public static extern IntPtr new_PackageFile__SWIG_0(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_PackageFile__SWIG_1")]
  public static extern IntPtr new_PackageFile__SWIG_1();

  /// <summary>
  /// The two PackageStream constructors share a managed signature, one handle, and differ only in
  /// entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_PackageStream__SWIG_0")]
  public static extern IntPtr new_PackageStream__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_PackageStream__SWIG_1")]
  public static extern IntPtr new_PackageStream__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_RectangleProxy")]
  public static extern IntPtr new_RectangleProxy();

  /// <summary>
  /// RelationshipType constructors take four, three or one string.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_RelationshipType__SWIG_0")]
  public static extern IntPtr new_RelationshipType__SWIG_0(string jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_RelationshipType__SWIG_1")]
  public static extern IntPtr new_RelationshipType__SWIG_1(string jarg1, string jarg2, string jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_RelationshipType__SWIG_2")]
  public static extern IntPtr new_RelationshipType__SWIG_2(string jarg1);

  /// <summary>
  /// Semantics overload 0 takes a uint and an int; overload 1 adds two handles.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_Semantics__SWIG_0")]
  public static extern IntPtr new_Semantics__SWIG_0(uint jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_Semantics__SWIG_1")]
  public static extern IntPtr new_Semantics__SWIG_1(uint jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_Statistics")]
  public static extern IntPtr new_Statistics();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_Time")]
  public static extern IntPtr new_Time();

  /// <summary>
  /// VertexBuffer overload 0 takes a handle and two ints, and overload 1 drops the second int.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_VertexBuffer__SWIG_0")]
  public static extern IntPtr new_VertexBuffer__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_VertexBuffer__SWIG_1")]
  public static extern IntPtr new_VertexBuffer__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_VertexEnumerator")]
  public static extern IntPtr new_VertexEnumerator(HandleRef jarg1);

  /// <summary>
  /// W3CTime constructors form a ladder: overload 0 takes nothing, overload 1 a string, overload 2
  /// seven ints and a double, overload 3 seven ints, then each drops the last int down to one int
  /// in overload 9.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_0")]
  public static extern IntPtr new_W3CTime__SWIG_0();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_1")]
  public static extern IntPtr new_W3CTime__SWIG_1(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_2")]
  public static extern IntPtr new_W3CTime__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, double jarg8);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_3")]
  public static extern IntPtr new_W3CTime__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_4")]
  public static extern IntPtr new_W3CTime__SWIG_4(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_5")]
  public static extern IntPtr new_W3CTime__SWIG_5(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_6")]
  public static extern IntPtr new_W3CTime__SWIG_6(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_7")]
  public static extern IntPtr new_W3CTime__SWIG_7(int jarg1, int jarg2, int jarg3);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_8")]
  public static extern IntPtr new_W3CTime__SWIG_8(int jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_W3CTime__SWIG_9")]
  public static extern IntPtr new_W3CTime__SWIG_9(int jarg1);

  /// <summary>
  /// Array constructors take an int element count and return the native array's pointer.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_new_double_array")]
  public static extern IntPtr new_double_array(int jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_float_array")]
  public static extern IntPtr new_float_array(int jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_int_array")]
  public static extern IntPtr new_int_array(int jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_new_tPieceInfo")]
  public static extern IntPtr new_tPieceInfo();

  [DllImport("adp_csharp", EntryPoint="CSharp_new_void_array")]
  public static extern IntPtr new_void_array(int jarg1);

  /// <summary>
  /// Broker takes no argument; the example obtains its broker through this entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_Broker")]
  public static extern IntPtr opczip_Services_Broker();

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_BuildConfiguration")]
  public static extern void opczip_Services_BuildConfiguration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Capabilities returns a uint mask, and ValidateCapabilities below takes one and reports a bool.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_Capabilities")]
  public static extern uint opczip_Services_Capabilities();

  /// <summary>
  /// CreatePackageLocator overload 0 takes a string. Overloads 1 and 2 share a managed signature,
  /// one handle, and differ only in entry point.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageLocator__SWIG_0")]
  public static extern IntPtr opczip_Services_CreatePackageLocator__SWIG_0(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageLocator__SWIG_1")]
  public static extern IntPtr opczip_Services_CreatePackageLocator__SWIG_1(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageLocator__SWIG_2")]
  public static extern IntPtr opczip_Services_CreatePackageLocator__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// CreatePackageSemantics overloads form a ladder: a uint and an int, the uint alone, or nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageSemantics__SWIG_0")]
  public static extern IntPtr opczip_Services_CreatePackageSemantics__SWIG_0(uint jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageSemantics__SWIG_1")]
  public static extern IntPtr opczip_Services_CreatePackageSemantics__SWIG_1(uint jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_CreatePackageSemantics__SWIG_2")]
  public static extern IntPtr opczip_Services_CreatePackageSemantics__SWIG_2();

  /// <summary>
  /// DeadSpaceRatio returns a double, and IdentifyPackage takes two handles and returns an int
  /// code.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_DeadSpaceRatio")]
  public static extern double opczip_Services_DeadSpaceRatio(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_IdentifyPackage")]
  public static extern int opczip_Services_IdentifyPackage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_IncludeDefinitionPackages")]
  public static extern bool opczip_Services_IncludeDefinitionPackages(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Piecing overload 0 returns a pointer and overload 1 sets from a second handle.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_Piecing__SWIG_0")]
  public static extern IntPtr opczip_Services_Piecing__SWIG_0(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_Piecing__SWIG_1")]
  public static extern void opczip_Services_Piecing__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RegisterSecurityServiceProvider reports a bool; UseZip64 returns nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_RegisterSecurityServiceProvider")]
  public static extern bool opczip_Services_RegisterSecurityServiceProvider(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_UseZip64")]
  public static extern void opczip_Services_UseZip64(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_opczip_Services_ValidateCapabilities")]
  public static extern bool opczip_Services_ValidateCapabilities(uint jarg1);

  /// <summary>
  /// Reporting calls take no object handle: Broker returns a pointer, and the rest take a file
  /// name, a writer handle, a uint, or nothing, and return nothing.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_Broker")]
  public static extern IntPtr reporting_Services_Broker();

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_JournalToFile")]
  public static extern void reporting_Services_JournalToFile(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_JournalToWriter")]
  public static extern void reporting_Services_JournalToWriter(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_ReportToConsole")]
  public static extern void reporting_Services_ReportToConsole();

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_ReportToFile")]
  public static extern void reporting_Services_ReportToFile(string jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_ReportToWriter")]
  public static extern void reporting_Services_ReportToWriter(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_reporting_Services_SetMaxEncodedBytes")]
  public static extern void reporting_Services_SetMaxEncodedBytes(uint jarg1);

  /// <summary>
  /// tPieceInfo fields are int get/set pairs, one native call per access.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_tPieceInfo_ePieceBehavior_get")]
  public static extern int tPieceInfo_ePieceBehavior_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_tPieceInfo_ePieceBehavior_set")]
  public static extern void tPieceInfo_ePieceBehavior_set(HandleRef jarg1, int jarg2);

  [DllImport("adp_csharp", EntryPoint="CSharp_tPieceInfo_nPieceSize_get")]
  public static extern int tPieceInfo_nPieceSize_get(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_tPieceInfo_nPieceSize_set")]
  public static extern void tPieceInfo_nPieceSize_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// void_array cast and frompointer each take a handle and return a pointer, like the typed array
  /// helpers.
  /// </summary>
  [DllImport("adp_csharp", EntryPoint="CSharp_void_array_cast")]
  public static extern IntPtr void_array_cast(HandleRef jarg1);

  [DllImport("adp_csharp", EntryPoint="CSharp_void_array_frompointer")]
  public static extern IntPtr void_array_frompointer(HandleRef jarg1);
}

}
