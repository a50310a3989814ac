// Stand-in for the native adp_csharp library (the real one can't be had here).
// validation.cpp: walks a ZIP archive's records (end record, central directory, local headers,
// entry data) to validate it, repair it, and measure the dead space of a package's file.
#include "core.hpp"
#include <algorithm>
#include <zlib.h>

static unsigned get16(const unsigned char* p) { return p[0] | (p[1] << 8); }
static uint32_t get32(const unsigned char* p) { return get16(p) | ((uint32_t)get16(p + 2) << 16); }
static uint64_t get64(const unsigned char* p) { return get32(p) | ((uint64_t)get32(p + 4) << 32); }

// teZipValidationErrorCodes
enum : unsigned {
  eCompressionMethodInvalid = 1 << 0, eVersionNeedToExtractInvalid = 1 << 1, eReservedBitFlagsSet = 1 << 2,
  eVersionUnableToDecrypt = 1 << 3, eVersionUnableToDecryptStrongEncryption = 1 << 4,
  eVersionUnableToExtractPatchedData = 1 << 5, eLocalCentralVersionMismatch = 1 << 6,
  eLocalCentralBitflagMismatch = 1 << 7, eLocalCentralCompressionMethodMismatch = 1 << 8,
  eLocalCentralCRCMismatch = 1 << 9, eLocalCentralFileNameLengthMismatch = 1 << 10,
  eLocalCentralFileNameCharactorsMismatch = 1 << 11, eCRCValidationError = 1 << 12,
  eJunkDataAtEndOfArchive = 1 << 13, eCorruptedZipArchive = 1 << 14
};
enum { eZIPStructure, eZIPEntryData, eZIPAll };  // teValidationTarget
static const uint32_t kLocal = 0x04034b50, kCentral = 0x02014b50, kEnd = 0x06054b50;

// Inflates a raw deflate stream as far as it goes; true when it ended cleanly.
static bool inflateAll(const unsigned char* in, size_t n, std::vector<unsigned char>& out) {
  z_stream z = {};
  if (inflateInit2(&z, -15) != Z_OK) return false;
  z.next_in = (Bytef*)in;
  z.avail_in = n;
  unsigned char buf[16384];
  int r;
  do {
    z.next_out = buf;
    z.avail_out = sizeof buf;
    r = inflate(&z, Z_NO_FLUSH);
    out.insert(out.end(), buf, buf + (sizeof buf - z.avail_out));
  } while (r == Z_OK && (z.avail_in > 0 || z.avail_out == 0));
  inflateEnd(&z);
  return r == Z_STREAM_END;
}

// Reads the sizes (and offset) a ZIP64 extra field holds in place of the 0xffffffff ones.
static void zip64Sizes(const unsigned char* x, unsigned xlen, uint64_t& usize, uint64_t& csize, uint64_t* off) {
  for (unsigned i = 0; i + 4 <= xlen;) {
    unsigned id = get16(x + i), len = get16(x + i + 2);
    if (id == 1) {
      unsigned y = i + 4;
      if (usize == 0xffffffff && y + 8 <= xlen) { usize = get64(x + y); y += 8; }
      if (csize == 0xffffffff && y + 8 <= xlen) { csize = get64(x + y); y += 8; }
      if (off && *off == 0xffffffff && y + 8 <= xlen) *off = get64(x + y);
    }
    i += 4 + len;
  }
}

// Whether an extra field holds a ZIP64 record: its entry's data descriptor then has 8-byte sizes.
static bool hasZip64(const unsigned char* x, unsigned xlen) {
  for (unsigned i = 0; i + 4 <= xlen; i += 4 + get16(x + i + 2))
    if (get16(x + i) == 1) return true;
  return false;
}

struct Walker {
  const std::vector<unsigned char>& f;
  bool firstOnly, structure, data;
  unsigned errors = 0;
  bool zip64 = false;
  std::vector<std::pair<uint64_t, uint64_t>> live;   // byte ranges that belong to the archive
  std::map<uint64_t, uint64_t> csizes;               // compressed size by local header offset

  Walker(const std::vector<unsigned char>& file, bool first, int target)
      : f(file), firstOnly(first), structure(target != eZIPEntryData), data(target != eZIPStructure) {}

  // Records a fault; true when the walk stops there.
  bool fault(unsigned bit, bool check = true) {
    if (!check) return false;
    errors |= bit;
    return firstOnly;
  }

  size_t findEnd() const {
    for (size_t i = f.size() >= 22 ? f.size() - 22 + 1 : 0; i-- > 0;) {
      if (get32(&f[i]) != kEnd) continue;
      uint64_t cd = get32(&f[i + 16]), size = get32(&f[i + 12]);
      if (cd == 0xffffffff || (cd + size <= i && (size == 0 || get32(&f[cd]) == kCentral))) return i;
    }
    return std::string::npos;
  }

  void run() {
    size_t n = f.size(), eocd = findEnd();
    if (eocd == std::string::npos) { fault(eCorruptedZipArchive); return; }
    uint64_t count = get16(&f[eocd + 10]), cdSize = get32(&f[eocd + 12]), cd = get32(&f[eocd + 16]);
    uint64_t end = eocd + 22 + get16(&f[eocd + 20]);
    live.push_back({eocd, std::min<uint64_t>(end, n)});
    if ((cd == 0xffffffff || count == 0xffff) && eocd >= 20 && get32(&f[eocd - 20]) == 0x07064b50) {
      uint64_t e64 = get64(&f[eocd - 12]);
      if (e64 + 56 > eocd - 20 || get32(&f[e64]) != 0x06064b50) { fault(eCorruptedZipArchive); return; }
      zip64 = true;
      count = get64(&f[e64 + 32]);
      cdSize = get64(&f[e64 + 40]);
      cd = get64(&f[e64 + 48]);
      live.push_back({e64, eocd});
    }
    if (end > n || cd + cdSize > n) { fault(eCorruptedZipArchive); return; }
    live.push_back({cd, cd + cdSize});
    uint64_t p = cd;
    for (uint64_t i = 0; i < count; i++) {
      if (p + 46 > cd + cdSize || get32(&f[p]) != kCentral) { fault(eCorruptedZipArchive); return; }
      if (entry(&f[p])) return;
      p += 46 + get16(&f[p + 28]) + get16(&f[p + 30]) + get16(&f[p + 32]);
    }
    if (end < n) fault(eJunkDataAtEndOfArchive, structure);
  }

  // Checks one entry from its central record c; true when the walk stops.
  bool entry(const unsigned char* c) {
    size_t n = f.size();
    unsigned version = get16(c + 6), flags = get16(c + 8), method = get16(c + 10);
    uint32_t crc = get32(c + 16);
    uint64_t csize = get32(c + 20), usize = get32(c + 24), off = get32(c + 42);
    unsigned nlen = get16(c + 28), xlen = get16(c + 30);
    if (c + 46 + nlen + xlen > f.data() + n) return fault(eCorruptedZipArchive);
    zip64Sizes(c + 46 + nlen, xlen, usize, csize, &off);
    if (method != 0 && method != 8 && fault(eCompressionMethodInvalid, structure)) return true;
    if ((version & 0xff) > 63 && fault(eVersionNeedToExtractInvalid, structure)) return true;
    if ((flags & 1) && fault(eVersionUnableToDecrypt, structure)) return true;
    if ((flags & 0x40) && fault(eVersionUnableToDecryptStrongEncryption, structure)) return true;
    if ((flags & 0x20) && fault(eVersionUnableToExtractPatchedData, structure)) return true;
    if ((flags & 0xd780) && fault(eReservedBitFlagsSet, structure)) return true;
    if (off + 30 > n || get32(&f[off]) != kLocal) return fault(eCorruptedZipArchive);
    const unsigned char* l = &f[off];
    unsigned lnlen = get16(l + 26), lxlen = get16(l + 28);
    uint64_t at = off + 30 + lnlen + lxlen;
    if (at + csize > n) return fault(eCorruptedZipArchive);
    csizes[off] = csize;
    uint64_t stop = at + csize;
    if (flags & 8) stop += (stop + 4 <= n && get32(&f[stop]) == 0x08074b50 ? 4 : 0) + (hasZip64(l + 30 + lnlen, lxlen) ? 20 : 12);
    live.push_back({off, std::min<uint64_t>(stop, n)});
    if (get16(l + 4) != version && fault(eLocalCentralVersionMismatch, structure)) return true;
    if (get16(l + 6) != flags && fault(eLocalCentralBitflagMismatch, structure)) return true;
    if (get16(l + 8) != method && fault(eLocalCentralCompressionMethodMismatch, structure)) return true;
    if (get32(l + 14) != crc && !((flags & 8) && get32(l + 14) == 0) && fault(eLocalCentralCRCMismatch, structure)) return true;
    if (lnlen != nlen && fault(eLocalCentralFileNameLengthMismatch, structure)) return true;
    if (memcmp(l + 30, c + 46, std::min(lnlen, nlen)) != 0 && fault(eLocalCentralFileNameCharactorsMismatch, structure)) return true;
    if (!data || (method != 0 && method != 8)) return false;
    std::vector<unsigned char> out;
    bool ok = method == 0 ? (out.assign(&f[at], &f[at] + csize), true) : inflateAll(&f[at], csize, out);
    return (!ok || out.size() != usize || crc32(0, out.data(), out.size()) != crc) && fault(eCRCValidationError);
  }
};

API Obj* CSharp_ValidationService_ValidateZipFile(Obj* pLocator, int eStrategy, int eTarget) {
  std::vector<unsigned char> file;
  if (!pLocator || !readFromLocator(pLocator, file)) return nullptr;
  Walker w(file, eStrategy == 0, eTarget);
  w.run();
  Obj* r = temp(root(), "zipresults");
  r->attrs["errors"] = std::to_string(w.errors);
  return r;
}

// A ZIP archive by its records (end record, central directory, local headers), whatever its
// entries' compression methods.
bool zipRecords(const std::vector<unsigned char>& file) {
  Walker w(file, false, eZIPStructure);
  w.run();
  return !(w.errors & eCorruptedZipArchive);
}

API unsigned CSharp_IZipValidationResults_errors(Obj* r) { return (unsigned)r->num("errors"); }
DELETE(IZipValidationResults)
DELETE(ValidationService)

// Rebuilds the archive from its local entries: junk and a damaged central directory are
// dropped, CRCs are recomputed from the data, a cut-short entry and what follows are left out.
API BOOL CSharp_ValidationService_RepairZipFile(Obj* pLocator) {
  std::vector<unsigned char> f;
  if (!pLocator || !readFromLocator(pLocator, f)) return false;
  Walker w(f, false, eZIPStructure);
  w.run();
  std::vector<ZipEntry> entries;
  size_t n = f.size();
  for (uint64_t p = 0; p + 30 <= n && get32(&f[p]) == kLocal;) {
    unsigned flags = get16(&f[p + 6]), method = get16(&f[p + 8]);
    unsigned nlen = get16(&f[p + 26]), xlen = get16(&f[p + 28]);
    uint64_t csize = get32(&f[p + 18]), usize = get32(&f[p + 22]);
    if (p + 30 + nlen + xlen > n) break;
    zip64Sizes(&f[p + 30 + nlen], xlen, usize, csize, nullptr);
    w.zip64 |= csize == 0xffffffff;
    bool wide = hasZip64(&f[p + 30 + nlen], xlen);
    if (flags & 8) {
      auto known = w.csizes.find(p);
      if (known == w.csizes.end()) break;
      csize = known->second;
    }
    uint64_t at = p + 30 + nlen + xlen;
    if (at + csize > n || (method != 0 && method != 8)) break;
    ZipEntry e;
    e.name.assign((const char*)&f[p + 30], nlen);
    e.level = method == 0 ? 0 : 6;
    if (method == 0) e.data.assign(&f[at], &f[at] + csize);
    else inflateAll(&f[at], csize, e.data);
    entries.push_back(std::move(e));
    p = at + csize;
    if (flags & 8) p += (p + 4 <= n && get32(&f[p]) == 0x08074b50 ? 4 : 0) + (wide ? 20 : 12);
  }
  if (entries.empty()) return false;
  return writeToLocator(pLocator, zipBuild(entries, w.zip64));
}

// The share of the package's file that no live record of the archive uses.
API double CSharp_opczip_Services_DeadSpaceRatio(Obj* pkg) {
  std::vector<unsigned char> f;
  if (!pkg || !readFileBytes(pkg->attr("~file"), f) || f.empty()) return 0;
  Walker w(f, false, eZIPStructure);
  w.run();
  std::sort(w.live.begin(), w.live.end());
  uint64_t used = 0, upto = 0;
  for (auto& r : w.live) {
    uint64_t from = std::max(r.first, upto);
    if (r.second > from) used += r.second - from;
    upto = std::max(upto, r.second);
  }
  return (double)(f.size() - used) / f.size();
}
