// Stand-in for the native adp_csharp library (the real one can't be had here).
// security.cpp: asset protection (OpenSSL EVP ciphers, key derived from the password) and
// signing policies (keys and certificates only come from native callers).
#include "core.hpp"
#include <ctime>
#include <algorithm>
#include <openssl/evp.h>
#include <openssl/provider.h>
#include <openssl/rand.h>

enum { kDES = 0x1, k3DES = 0x2, kAES128 = 0x4, kAES192 = 0x8, kAES256 = 0x10, kRC2_40 = 0x20, kRC2_128 = 0x40,
       kRC4_40 = 0x80, kRC4_128 = 0x100 };
enum { kTransient = 0 };   // teProtectionScope.eTransient
enum { kECB = 0x1, kCBC = 0x2, kCFB1 = 0x8, kCFB8 = 0x10, kCFB64 = 0x20, kCFB128 = 0x40, kOFB = 0x80, kCTR = 0x100 };

static const EVP_CIPHER* cipherFor(int cipher, int mode) {
  // DES, RC2 and RC4 come from OpenSSL's legacy provider; loading it ends the implicit default.
  static bool providers = OSSL_PROVIDER_load(nullptr, "legacy") && OSSL_PROVIDER_load(nullptr, "default");
  (void)providers;
  switch (cipher) {
    case kAES128:
      switch (mode) {
        case kECB: return EVP_aes_128_ecb();
        case kCBC: return EVP_aes_128_cbc();
        case kCFB1: return EVP_aes_128_cfb1();
        case kCFB8: return EVP_aes_128_cfb8();
        case kCFB128: return EVP_aes_128_cfb128();
        case kOFB: return EVP_aes_128_ofb();
        case kCTR: return EVP_aes_128_ctr();
      }
      break;
    case kAES192:
      switch (mode) {
        case kECB: return EVP_aes_192_ecb();
        case kCBC: return EVP_aes_192_cbc();
        case kCFB1: return EVP_aes_192_cfb1();
        case kCFB8: return EVP_aes_192_cfb8();
        case kCFB128: return EVP_aes_192_cfb128();
        case kOFB: return EVP_aes_192_ofb();
        case kCTR: return EVP_aes_192_ctr();
      }
      break;
    case kAES256:
      switch (mode) {
        case kECB: return EVP_aes_256_ecb();
        case kCBC: return EVP_aes_256_cbc();
        case kCFB1: return EVP_aes_256_cfb1();
        case kCFB8: return EVP_aes_256_cfb8();
        case kCFB128: return EVP_aes_256_cfb128();
        case kOFB: return EVP_aes_256_ofb();
        case kCTR: return EVP_aes_256_ctr();
      }
      break;
    case k3DES:
      switch (mode) {
        case kECB: return EVP_des_ede3_ecb();
        case kCBC: return EVP_des_ede3_cbc();
        case kCFB1: return EVP_des_ede3_cfb1();
        case kCFB8: return EVP_des_ede3_cfb8();
        case kCFB64: return EVP_des_ede3_cfb64();
        case kOFB: return EVP_des_ede3_ofb();
      }
      break;
    case kDES:
      switch (mode) {
        case kECB: return EVP_des_ecb();
        case kCBC: return EVP_des_cbc();
        case kCFB1: return EVP_des_cfb1();
        case kCFB8: return EVP_des_cfb8();
        case kCFB64: return EVP_des_cfb64();
        case kOFB: return EVP_des_ofb();
      }
      break;
    case kRC2_40:
    case kRC2_128:
      switch (mode) {
        case kECB: return EVP_rc2_ecb();
        case kCBC: return EVP_rc2_cbc();
        case kCFB64: return EVP_rc2_cfb64();
        case kOFB: return EVP_rc2_ofb();
      }
      break;
    case kRC4_40:
    case kRC4_128:
      return EVP_rc4();  // a stream cipher: any mode
  }
  return nullptr;
}

static std::string hex(const unsigned char* p, size_t n) {
  static const char* digits = "0123456789abcdef";
  std::string s;
  for (size_t i = 0; i < n; i++) {
    s += digits[p[i] >> 4];
    s += digits[p[i] & 15];
  }
  return s;
}

static std::vector<unsigned char> unhex(const std::string& s) {
  std::vector<unsigned char> v;
  for (size_t i = 0; i + 1 < s.size(); i += 2) v.push_back((unsigned char)strtol(s.substr(i, 2).c_str(), nullptr, 16));
  return v;
}

// The password proxy is the password's bytes up to the first zero byte. The key is derived with
// PBKDF2-HMAC-SHA256 over a random salt; a SHA-256 digest of the key tells a wrong password.
static std::vector<unsigned char> deriveKey(const unsigned char* password, const std::vector<unsigned char>& salt, int length) {
  std::vector<unsigned char> key(length);
  PKCS5_PBKDF2_HMAC((const char*)password, password ? strlen((const char*)password) : 0, salt.data(), salt.size(),
      10000, EVP_sha256(), length, key.data());
  return key;
}

static std::string keyCheck(const std::vector<unsigned char>& key) {
  unsigned char digest[EVP_MAX_MD_SIZE];
  unsigned n = 0;
  EVP_Digest(key.data(), key.size(), digest, &n, EVP_sha256(), nullptr);
  return hex(digest, n);
}

static bool crypt(const EVP_CIPHER* c, const std::vector<unsigned char>& key, const std::vector<unsigned char>& iv,
    bool encrypt, const std::vector<unsigned char>& in, std::vector<unsigned char>& out) {
  EVP_CIPHER_CTX* ctx = EVP_CIPHER_CTX_new();
  out.assign(in.size() + EVP_CIPHER_block_size(c) + 16, 0);
  int n = 0, m = 0;
  bool ok = EVP_CipherInit_ex(ctx, c, nullptr, nullptr, nullptr, encrypt ? 1 : 0) == 1 &&
            EVP_CIPHER_CTX_set_key_length(ctx, (int)key.size()) == 1 &&
            EVP_CipherInit_ex(ctx, nullptr, nullptr, key.data(), iv.empty() ? nullptr : iv.data(), encrypt ? 1 : 0) == 1 &&
            EVP_CipherUpdate(ctx, out.data(), &n, in.data(), (int)in.size()) == 1 &&
            EVP_CipherFinal_ex(ctx, out.data() + n, &m) == 1;
  EVP_CIPHER_CTX_free(ctx);
  out.resize(ok ? n + m : 0);
  return ok;
}

// The 40-bit RC2 and RC4 ciphers take 5-byte keys; the others the cipher's own length.
static int keyLength(int cipher, const EVP_CIPHER* c) {
  return cipher == kRC2_40 || cipher == kRC4_40 ? 5 : EVP_CIPHER_key_length(c);
}

// An asset unprotected for this session only keeps its protection attributes and key in a temp of
// kind "stored"; its package saves the current bytes protected again with them (storedBytes, core.cpp).
static void dropStored(Obj* asset) {
  auto& t = asset->temps;
  auto it = std::find_if(t.begin(), t.end(), [](Obj* o) { return o->kind == "stored"; });
  if (it == t.end()) return;
  delete *it;
  t.erase(it);
}

static void protect(Obj* asset, const unsigned char* password, int cipher, int mode) {
  const EVP_CIPHER* c = cipherFor(cipher, mode);
  if (!asset || !c || asset->attr("protected") == "1") return;
  std::vector<unsigned char> salt(16), iv(EVP_CIPHER_iv_length(c)), out;
  RAND_bytes(salt.data(), salt.size());
  if (!iv.empty()) RAND_bytes(iv.data(), iv.size());
  std::vector<unsigned char> key = deriveKey(password, salt, keyLength(cipher, c));
  if (!crypt(c, key, iv, true, asset->bytes, out)) return;
  dropStored(asset);
  asset->bytes = out;
  asset->attrs["protected"] = "1";
  asset->attrs["cipher"] = std::to_string(cipher);
  asset->attrs["mode"] = std::to_string(mode);
  asset->attrs["salt"] = hex(salt.data(), salt.size());
  asset->attrs["iv"] = hex(iv.data(), iv.size());
  asset->attrs["keycheck"] = keyCheck(key);
}

static void unprotect(Obj* asset, const unsigned char* password, bool persistent) {
  if (!asset) return;
  for (Obj* t : asset->temps)
    if (persistent && t->kind == "stored") {   // unprotected for this session: the password makes it for good
      if (keyCheck(deriveKey(password, unhex(t->attr("salt")), (int)unhex(t->attr("~key")).size())) == t->attr("keycheck"))
        dropStored(asset);
      return;
    }
  if (asset->attr("protected") != "1") return;
  int cipher = (int)asset->num("cipher");
  const EVP_CIPHER* c = cipherFor(cipher, (int)asset->num("mode"));
  std::vector<unsigned char> key = deriveKey(password, unhex(asset->attr("salt")), keyLength(cipher, c)), out;
  if (keyCheck(key) != asset->attr("keycheck")) return;
  if (!crypt(c, key, unhex(asset->attr("iv")), false, asset->bytes, out)) return;
  if (!persistent) {
    Obj* stored = temp(asset, "stored");
    stored->attrs = asset->attrs;
    stored->attrs["~key"] = hex(key.data(), key.size());
  }
  asset->bytes = out;
  for (const char* k : {"protected", "cipher", "mode", "salt", "iv", "keycheck"}) asset->attrs.erase(k);
}

std::vector<unsigned char> storedBytes(const Obj* stored, const std::vector<unsigned char>& plain) {
  std::vector<unsigned char> out;
  crypt(cipherFor((int)stored->num("cipher"), (int)stored->num("mode")), unhex(stored->attr("~key")), unhex(stored->attr("iv")), true, plain, out);
  return out;
}

API void CSharp_IDesignSecurityService_protectAsset__SWIG_0(Obj*, Obj* asset, const unsigned char* password, int cipher, int mode) {
  protect(asset, password, cipher, mode);
}
API void CSharp_IDesignSecurityService_protectAsset__SWIG_1(Obj*, Obj* asset, const unsigned char* password, int cipher) {
  protect(asset, password, cipher, kCBC);
}
API void CSharp_IDesignSecurityService_unprotectAsset__SWIG_0(Obj*, Obj* asset, const unsigned char* password, int scope) {
  unprotect(asset, password, scope != kTransient);
}
API void CSharp_IDesignSecurityService_unprotectAsset__SWIG_1(Obj*, Obj* asset, const unsigned char* password) {
  unprotect(asset, password, true);
}
DELETE(IDesignSecurityService)

// Providers come only from native callers' factories; from C# the factory can only be null.
API BOOL CSharp_opczip_Services_RegisterSecurityServiceProvider(void* pFactory) { return false; }

API BOOL CSharp_IDesignSecurityService_isProtectedAsset(Obj*, Obj* asset) { return asset && asset->attr("protected") == "1"; }
API BOOL CSharp_IDesignAsset_isProtected(Obj* asset) { return asset->attr("protected") == "1"; }

// ---- signing policies and signatures ------------------------------------------------------------
static Obj* policy(Obj* target, unsigned year, const char* version) {
  if (!target) return nullptr;
  Obj* p = temp(target, "policy");
  if (!year) {
    time_t now = time(nullptr);
    year = (unsigned)gmtime(&now)->tm_year + 1900;
  }
  p->attrs["year"] = std::to_string(year);
  p->attrs["version"] = version ? version : "1.0";
  return p;
}

API Obj* CSharp_IDesignSecurityService_createPackagePolicy__SWIG_0(Obj*, Obj* pkg, unsigned year, const char* version) { return policy(pkg, year, version); }
API Obj* CSharp_IDesignSecurityService_createPackagePolicy__SWIG_1(Obj*, Obj* pkg, unsigned year) { return policy(pkg, year, nullptr); }
API Obj* CSharp_IDesignSecurityService_createPackagePolicy__SWIG_2(Obj*, Obj* pkg) { return policy(pkg, 0, nullptr); }
API Obj* CSharp_IDesignSecurityService_createComponentPolicy__SWIG_0(Obj*, Obj* c, unsigned year, const char* version) { return policy(c, year, version); }
API Obj* CSharp_IDesignSecurityService_createComponentPolicy__SWIG_1(Obj*, Obj* c, unsigned year) { return policy(c, year, nullptr); }
API Obj* CSharp_IDesignSecurityService_createComponentPolicy__SWIG_2(Obj*, Obj* c) { return policy(c, 0, nullptr); }

// Keys and certificates are only handed in by native callers; this stand-in refuses what is missing.
API void CSharp_IDesignSecurityService_sign(Obj*, Obj* rPolicy, void* spPrivateKey, void* spX509Certificate, Obj* rSigningTime) {
  if (!rPolicy) throwNull("rPolicy");
  else if (!spPrivateKey) throwNull("spPrivateKey");
  else if (!spX509Certificate) throwNull("spX509Certificate");
  else if (!rSigningTime) throwNull("rSigningTime");
}

static Obj* signatures(Obj* target) { return target ? enumOf(target, kidsOf(target, "signature")) : nullptr; }
API Obj* CSharp_IDesignSecurityService_enumerateSignatures__SWIG_0(Obj*, Obj* pkg) { return signatures(pkg); }
API Obj* CSharp_IDesignSecurityService_enumerateSignatures__SWIG_1(Obj*, Obj* asset) { return signatures(asset); }
API Obj* CSharp_IDesignPackage_enumerateSignatures(Obj* pkg) { return signatures(pkg); }
API Obj* CSharp_IDesignSecurityService_validateSignature(Obj*, Obj* signature) {
  Obj* v = caller(new Obj("validation"));
  v->attrs["valid"] = signature && signature->kind == "signature" ? "1" : "0";
  return v;
}
API void CSharp_IDesignSecurityService_destroySignature(Obj*, Obj* signature) {
  if (signature && signature->kind == "signature") destroyObj(signature);
}
