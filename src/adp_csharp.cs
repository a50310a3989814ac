/*
 * Reads the native seek-origin constants once, when the static fields are first initialised, and
 * exposes them as read-only integers.
 */
namespace Autodesk.Adp {
public class adp_csharp {
  public adp_csharp() {
  }
  public readonly static int SEEK_SET = adp_csharpPINVOKE.SEEK_SET_get();
  public readonly static int SEEK_CUR = adp_csharpPINVOKE.SEEK_CUR_get();
  public readonly static int SEEK_END = adp_csharpPINVOKE.SEEK_END_get();
}

}
