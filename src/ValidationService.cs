using System;
using System.Runtime.InteropServices;

namespace Autodesk.Adp {
using IDesign;


/// <summary>
/// <para>Object which provides capabilities for testing and validating the content of ADP packages. Use these functions to verify the structure and contents of an ADP package.</para>
/// </summary>

public class ValidationService : IDisposable {
  /// <summary>
  /// For internal use only.
  /// </summary>

  private HandleRef swigCPtr;
  /// <summary>
  /// For internal use only.
  /// </summary>

  protected bool swigCMemOwn;
/// <summary>
/// For internal use only.
/// </summary>
  public ValidationService(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }/// <summary>
/// For internal use only.
/// </summary>

  public static HandleRef getCPtr(ValidationService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }/// <summary>
/// For internal use only.
/// </summary>
  public void destroy() {
    swigCMemOwn = true;
    Dispose();
  }/// <summary>
/// For internal use only.
/// </summary>
  public void disown() {
    swigCMemOwn = false;
  }

  ~ValidationService() {
    Dispose();
  }
/// <summary>
/// Free the C++ element associated with this C# wrapper.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      // The lock serializes concurrent Dispose calls, so the native delete runs at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        adp_csharpPINVOKE.delete_ValidationService(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// <para>Validates the zip structure of a package corresponding to the given `Locator` with the provided strategy.</para>
/// 
/// <para>Use Cases:</para>
/// <list type="bullet">
/// <item>This function checks the structural integrity of a zip corresponding to the given `Locator` and validates it against the specified strategy.</item>
/// <item>This function checks the validity of the provided `IDesignPackageDescription` against the specified strategy.</item>
/// <item>Tests validation for a manifest or signature against the specified package layout.</item>
/// <item>By default this does not check the primary model for authoritative information</item>
/// <item>By passing in a non-zero eTarget parameter a query can be made to check the authoritative information against the Zip contents</item>
/// </list>
/// 
/// <para>Note:</para>
/// <list type="bullet">
/// <item>For each entry in the results, an `IDesignValidationResult` has a target element which describes the ADP construct being validated. It has a message describing what element was targeted and if any errors were found it provides a text description of error.</item>
/// </list>
/// 
/// <para>Use the following `eTarget` values to validate against the corresponding Authoritative Information if present at the time of the call:</para>
/// <list type="bullet">
/// <item>`eAAC` - Asset Count and Size validation</item>
/// <item>`eGeometry` - Geometry Information validation</item>
/// <item>`eContext` - Uuid Context validation</item>
/// <item>`eGeoReference` - Geo Information validation</item>
/// <item>`eSignatures` - Signature validation</item>
/// </list>
/// </summary>

  public static IZipValidationResults ValidateZipFile(Locator pLocator, teValidationStrategy eStrategy, teValidationTarget eTarget) {
    // Both enums are passed as ints; per the summary above, a zero eTarget skips the
    // authoritative-information checks.
    IntPtr cPtr = adp_csharpPINVOKE.ValidationService_ValidateZipFile(Locator.getCPtr(pLocator), (int)eStrategy, (int)eTarget);
    // The results are wrapped with ownership false, so disposing them never frees the native
    // results; a zero pointer becomes null.
    IZipValidationResults ret = (cPtr == IntPtr.Zero) ? null : new IZipValidationResults(cPtr, false);
    return ret;
  }

/// <summary>
/// <para>Repairs the zip structure of a package corresponding to the given `Locator`</para>
/// 
/// <para>Use Cases:</para>
/// <list type="bullet">
/// <item>This function repairs the structural integrity of a zip corresponding to the given `Locator` if possible.  Images stored deflated instead of stored, or zip64</item>
/// </list>
/// </summary>

  public static bool RepairZipFile(Locator pLocator) {
    // A null locator becomes a zero handle; the bool is the native repair outcome, with no
    // pending-exception check after the call.
    bool ret = adp_csharpPINVOKE.ValidationService_RepairZipFile(Locator.getCPtr(pLocator));
    return ret;
  }

}
}
