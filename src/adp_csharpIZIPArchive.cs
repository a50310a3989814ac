/*
 * Enumerations for file identity, piece behavior, stream seek origin and key kind, each numbered
 * implicitly from zero.
 */
namespace Autodesk.Adp {
public enum teFileIdentity {
	eFileTypeADP,
	eFileTypeZip,
	eFileTypeUnknown
}

public enum tePieceBehavior {
  ePieceDefault,
  ePieceDisabled,
  ePieceCustomSize
}

public enum teStreamPosition {
  eBegin,
  eCurrent,
  eEnd
}

public enum tePKIKeyType {
  ePublicKey,
  ePrivateKey
}
}
