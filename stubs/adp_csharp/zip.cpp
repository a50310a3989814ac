// Stand-in for the native adp_csharp library (the real one can't be had here).
// zip.cpp: writes and reads the ZIP archives packages are saved as (zlib's crc32 and raw
// deflate; entries stored or deflated).
#include "core.hpp"
#include <zlib.h>

static void put16(std::vector<unsigned char>& v, unsigned x) { v.push_back(x & 255); v.push_back((x >> 8) & 255); }
static void put32(std::vector<unsigned char>& v, uint32_t x) { put16(v, x & 0xffff); put16(v, x >> 16); }
static void put64(std::vector<unsigned char>& v, uint64_t x) { put32(v, (uint32_t)x); put32(v, (uint32_t)(x >> 32)); }
static unsigned get16(const unsigned char* p) { return p[0] | (p[1] << 8); }
static uint32_t get32(const unsigned char* p) { return get16(p) | ((uint32_t)get16(p + 2) << 16); }
static uint64_t get64(const unsigned char* p) { return get32(p) | ((uint64_t)get32(p + 4) << 32); }

static std::vector<unsigned char> deflateRaw(const std::vector<unsigned char>& in, int level) {
  z_stream z = {};
  deflateInit2(&z, level, Z_DEFLATED, -15, 8, Z_DEFAULT_STRATEGY);
  std::vector<unsigned char> out(deflateBound(&z, in.size()) + 16);
  z.next_in = (Bytef*)in.data();
  z.avail_in = in.size();
  z.next_out = out.data();
  z.avail_out = out.size();
  deflate(&z, Z_FINISH);
  out.resize(z.total_out);
  deflateEnd(&z);
  return out;
}

static bool inflateRaw(const unsigned char* in, size_t n, size_t size, std::vector<unsigned char>& out) {
  z_stream z = {};
  if (inflateInit2(&z, -15) != Z_OK) return false;
  out.resize(size);
  z.next_in = (Bytef*)in;
  z.avail_in = n;
  unsigned char none;   // zlib refuses a null output even for an empty entry
  z.next_out = size ? out.data() : &none;
  z.avail_out = size;
  int r = inflate(&z, Z_FINISH);
  inflateEnd(&z);
  return r == Z_STREAM_END && z.total_out == size;
}

std::vector<unsigned char> zipBuild(const std::vector<ZipEntry>& entries, bool zip64) {
  zip64 = zip64 || entries.size() >= 0xffff;   // the end record counts entries in 16 bits
  std::vector<unsigned char> out, central;
  for (const ZipEntry& e : entries) {
    uint32_t crc = crc32(0, e.data.data(), e.data.size());
    std::vector<unsigned char> body = e.level > 0 ? deflateRaw(e.data, e.level) : e.data;
    unsigned method = e.level > 0 ? 8 : 0;
    uint64_t offset = out.size();
    std::vector<unsigned char> extra;
    if (zip64) {
      put16(extra, 1);
      put16(extra, 24);
      put64(extra, e.data.size());
      put64(extra, body.size());
      put64(extra, offset);
    }
    uint32_t csize = zip64 ? 0xffffffff : body.size(), usize = zip64 ? 0xffffffff : e.data.size();
    put32(out, 0x04034b50);
    put16(out, zip64 ? 45 : 20);
    put16(out, 0x0800);
    put16(out, method);
    put32(out, 0x00210000);  // 1980-01-01 00:00
    put32(out, crc);
    put32(out, csize);
    put32(out, usize);
    put16(out, e.name.size());
    put16(out, zip64 ? 20 : 0);
    out.insert(out.end(), e.name.begin(), e.name.end());
    if (zip64) {
      put16(out, 1);
      put16(out, 16);
      put64(out, e.data.size());
      put64(out, body.size());
    }
    out.insert(out.end(), body.begin(), body.end());
    put32(central, 0x02014b50);
    put16(central, zip64 ? 45 : 20);
    put16(central, zip64 ? 45 : 20);
    put16(central, 0x0800);
    put16(central, method);
    put32(central, 0x00210000);
    put32(central, crc);
    put32(central, csize);
    put32(central, usize);
    put16(central, e.name.size());
    put16(central, extra.size());
    put16(central, 0);
    put16(central, 0);
    put16(central, 0);
    put32(central, 0);
    put32(central, zip64 ? 0xffffffff : (uint32_t)offset);
    central.insert(central.end(), e.name.begin(), e.name.end());
    central.insert(central.end(), extra.begin(), extra.end());
  }
  uint64_t cdOffset = out.size();
  out.insert(out.end(), central.begin(), central.end());
  if (zip64) {
    uint64_t eocd64 = out.size();
    put32(out, 0x06064b50);
    put64(out, 44);
    put16(out, 45);
    put16(out, 45);
    put32(out, 0);
    put32(out, 0);
    put64(out, entries.size());
    put64(out, entries.size());
    put64(out, central.size());
    put64(out, cdOffset);
    put32(out, 0x07064b50);
    put32(out, 0);
    put64(out, eocd64);
    put32(out, 1);
  }
  put32(out, 0x06054b50);
  put16(out, 0);
  put16(out, 0);
  put16(out, zip64 ? 0xffff : entries.size());
  put16(out, zip64 ? 0xffff : entries.size());
  put32(out, zip64 ? 0xffffffff : central.size());
  put32(out, zip64 ? 0xffffffff : (uint32_t)cdOffset);
  put16(out, 0);
  return out;
}

bool zipParse(const std::vector<unsigned char>& f, std::vector<ZipEntry>& out) {
  if (f.size() < 22) return false;
  size_t eocd = std::string::npos;
  for (size_t i = f.size() - 22 + 1; i-- > 0 && f.size() - i <= 22 + 65535;)
    if (get32(&f[i]) == 0x06054b50) { eocd = i; break; }
  if (eocd == std::string::npos) return false;
  uint64_t count = get16(&f[eocd + 10]), cd = get32(&f[eocd + 16]);
  if ((cd == 0xffffffff || count == 0xffff) && eocd >= 20 && get32(&f[eocd - 20]) == 0x07064b50) {
    uint64_t e64 = get64(&f[eocd - 12]);
    if (e64 + 56 > f.size() || get32(&f[e64]) != 0x06064b50) return false;
    count = get64(&f[e64 + 32]);
    cd = get64(&f[e64 + 48]);
  }
  size_t p = cd;
  for (uint64_t i = 0; i < count; i++) {
    if (p + 46 > f.size() || get32(&f[p]) != 0x02014b50) return false;
    unsigned method = get16(&f[p + 10]);
    uint64_t csize = get32(&f[p + 20]), usize = get32(&f[p + 24]);
    unsigned nlen = get16(&f[p + 28]), xlen = get16(&f[p + 30]), clen = get16(&f[p + 32]);
    uint64_t off = get32(&f[p + 42]);
    if (p + 46 + nlen + xlen > f.size()) return false;
    ZipEntry e;
    e.name.assign((const char*)&f[p + 46], nlen);
    for (size_t x = p + 46 + nlen; x + 4 <= p + 46 + nlen + xlen;) {
      unsigned id = get16(&f[x]), len = get16(&f[x + 2]);
      if (id == 1) {
        size_t y = x + 4;
        if (usize == 0xffffffff) { usize = get64(&f[y]); y += 8; }
        if (csize == 0xffffffff) { csize = get64(&f[y]); y += 8; }
        if (off == 0xffffffff) { off = get64(&f[y]); }
      }
      x += 4 + len;
    }
    p += 46 + nlen + xlen + clen;
    if (off + 30 > f.size() || get32(&f[off]) != 0x04034b50) return false;
    size_t data = off + 30 + get16(&f[off + 26]) + get16(&f[off + 28]);
    if (data + csize > f.size()) return false;
    if (method == 0) {
      e.data.assign(f.begin() + data, f.begin() + data + csize);
    } else if (method != 8 || !inflateRaw(&f[data], csize, usize, e.data)) {
      return false;
    }
    e.level = method == 0 ? 0 : 6;
    out.push_back(std::move(e));
  }
  return true;
}
