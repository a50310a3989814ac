/*
 * Enumerations naming public-key algorithms, ciphers, cipher modes and digests. Their nonzero
 * values are distinct powers of two, so they can be combined as bit flags, and zero means none.
 */
namespace Autodesk.Adp {
public enum teAlgorithm {
  eNoAlgorithm = 0x0,
  eRSA = 0x1,
  eDSA = 0x2,
  eLastAlgorithm = eDSA
}

public enum teCipher {
  eNoCipher = 0x0,
  eDES = 0x1,
  e3DES = 0x2,
  eAES_128 = 0x4,
  eAES_192 = 0x8,
  eAES_256 = 0x10,
  eRC2_40 = 0x20,
  eRC2_128 = 0x40,
  eRC4_40 = 0x80,
  eRC4_128 = 0x100,
  eLastCipher = eRC4_128
}

public enum teCipherMode {
  eNoMode = 0x0,
  eECB = 0x1,
  eCBC = 0x2,
  ePCBC = 0x4,
  eCFB_1 = 0x8,
  eCFB_8 = 0x10,
  eCFB_64 = 0x20,
  eCFB_128 = 0x40,
  eOFB = 0x80,
  eCTR = 0x100,
  eLastMode = eCTR
}

/// <summary>
/// Unlike the other three enums, teDigest has no eLast alias; eSHA512 is its highest value.
/// </summary>
public enum teDigest {
  eNoDigest = 0x0,
  eMD2 = 0x1,
  eMD4 = 0x2,
  eMD5 = 0x4,
  eRIPEMD160 = 0x8,
  eSHA1 = 0x10,
  eSHA256 = 0x20,
  eSHA384 = 0x40,
  eSHA512 = 0x80
}
}
