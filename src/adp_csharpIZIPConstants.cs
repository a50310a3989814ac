/*
 * Validation options, plus error codes that each occupy one distinct bit, so several findings can
 * be OR-ed into one int mask.
 */
namespace Autodesk.Adp {
public enum teValidationStrategy {
  eFindFirstError,
  eFindAllErrors
}

public enum teValidationTarget {
  eZIPStructure,
  eZIPEntryData,
  eZIPAll
}

/// <summary>
/// Bits 0 to 14 hold 15 codes. For example, a CRC error together with junk data at the end gives
/// 4096 + 8192 = 12288.
/// </summary>
public enum teZipValidationErrorCodes {
  eCompressionMethodInvalid = 1 << 0,
  eVersionNeedToExtractInvalid = 1 << 1,
  eReservedBitFlagsSet = 1 << 2,

  eVersionUnableToDecrypt = 1 << 3,
  eVersionUnableToDecryptStrongEncryption = 1 << 4,
  eVersionUnableToExtractPatchedData = 1 << 5,

  eLocalCentralVersionMismatch = 1 << 6,
  eLocalCentralBitflagMismatch = 1 << 7,
  eLocalCentralCompressionMethodMismatch = 1 << 8,
  eLocalCentralCRCMismatch = 1 << 9,
  eLocalCentralFileNameLengthMismatch = 1 << 10,
  eLocalCentralFileNameCharactorsMismatch = 1 << 11,

  eCRCValidationError = 1 << 12,

  eJunkDataAtEndOfArchive = 1 << 13,
  eCorruptedZipArchive = 1 << 14
}
}
