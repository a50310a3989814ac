// Stand-in for the native adp_csharp library (the real one can't be had here).
// data.cpp: a resource's readers, writers and streams: temps of kind "datastream" of the resource
// that read and write its bytes at the positions kept in ~rpos and ~wpos.
#include "core.hpp"
#include <algorithm>

static Obj* resourceOf(Obj* o) {
  return o && (o->kind == "resource" || o->kind == "entity") ? o : nullptr;
}

// A new stream: open for reading (~ropen) and writing (~wopen), both positions at 0.
static Obj* stream(Obj* res) {
  if (!resourceOf(res)) return nullptr;
  Obj* s = temp(res, "datastream");
  s->attrs["~rpos"] = "0";
  s->attrs["~wpos"] = "0";
  s->attrs["~ropen"] = "1";
  s->attrs["~wopen"] = "1";
  return s;
}

static std::vector<unsigned char>& data(Obj* s) { return s->parent->bytes; }
static bool isOpen(Obj* s, const char* key) { return s->attr(key) == "1"; }
static void setPos(Obj* s, const char* key, unsigned long long p) { s->attrs[key] = std::to_string(p); }
static unsigned long long pos(Obj* s, const char* key) {
  return std::min<unsigned long long>(strtoull(s->attr(key, "0").c_str(), nullptr, 10), data(s).size());
}

static unsigned readBytes(Obj* s, unsigned char* buf, unsigned n) {
  if (!buf || !isOpen(s, "~ropen")) return 0;
  unsigned long long at = pos(s, "~rpos");
  unsigned got = (unsigned)std::min<unsigned long long>(n, data(s).size() - at);
  std::copy(data(s).begin() + at, data(s).begin() + at + got, buf);
  setPos(s, "~rpos", at + got);
  return got;
}

static unsigned writeBytes(Obj* s, const unsigned char* buf, unsigned n) {
  if (!buf || !isOpen(s, "~wopen")) return 0;
  auto& d = data(s);
  unsigned long long at = pos(s, "~wpos");
  if (d.size() < at + n) d.resize(at + n);
  std::copy(buf, buf + n, d.begin() + at);
  setPos(s, "~wpos", at + n);
  return n;
}

// The position eOrigin (eBegin, eCurrent, eEnd) and iOffset give, kept within the data.
static unsigned long long place(Obj* s, const char* key, long long off, int origin) {
  long long base = origin == 0 ? 0 : origin == 1 ? (long long)pos(s, key) : (long long)data(s).size();
  long long p = base + off;
  return (unsigned long long)std::max(0LL, std::min(p, (long long)data(s).size()));
}

static BOOL setOpen(Obj* s, const char* key, bool open) {
  s->attrs[key] = open ? "1" : "0";
  return 1;
}

static bool available(Obj* s) { return isOpen(s, "~ropen") && pos(s, "~rpos") < data(s).size(); }

// ---- the resource's side ------------------------------------------------------------------------
API Obj* CSharp_IDesignResource_createDataReader__SWIG_0(Obj* r, unsigned) { return stream(r); }
API Obj* CSharp_IDesignResource_createDataReader__SWIG_1(Obj* r) { return stream(r); }
API Obj* CSharp_IDesignResource_createDataReadStream__SWIG_0(Obj* r, unsigned) { return stream(r); }
API Obj* CSharp_IDesignResource_createDataReadStream__SWIG_1(Obj* r) { return stream(r); }
API Obj* CSharp_IDesignResource_createDataStream(Obj* r) { return stream(r); }
// A writer writes the resource anew.
API Obj* CSharp_IDesignResource_createDataWriter(Obj* r) {
  Obj* s = stream(r);
  if (s) r->bytes.clear();
  return s;
}
API unsigned long long CSharp_IDesignResource_length(Obj* r) { return r->bytes.size(); }

// ---- readers ------------------------------------------------------------------------------------
#define READER(X) \
  API BOOL CSharp_##X##_openForRead(Obj* s) { return setOpen(s, "~ropen", true); } \
  API BOOL CSharp_##X##_closeForRead(Obj* s) { return setOpen(s, "~ropen", false); } \
  API BOOL CSharp_##X##_availableToRead(Obj* s) { return available(s); } \
  API unsigned CSharp_##X##_read(Obj* s, unsigned char* buf, unsigned n) { return readBytes(s, buf, n); } \
  API BOOL CSharp_##X##_fill(Obj* s, unsigned char* buf, unsigned n) { return readBytes(s, buf, n) == n; }
#define SEEKER(X, KEY, SEEK, FIND) \
  API unsigned long long CSharp_##X##_##SEEK(Obj* s, long long off, int origin) { \
    unsigned long long p = place(s, KEY, off, origin); \
    setPos(s, KEY, p); \
    return p; \
  } \
  API unsigned long long CSharp_##X##_##FIND(Obj* s, long long off, int origin) { return place(s, KEY, off, origin); }

READER(IDataReader)
READER(IDataReadStream)
READER(IDataStream)
SEEKER(IDataReadStream, "~rpos", rseek, rfind)
SEEKER(IDataStream, "~rpos", rseek, rfind)
UPCAST(IDataReadStream)
UPCAST(IDataStream)
DELETE(IDataReader)
DELETE(IDataReadStream)
DELETE(IDataStream)

API BOOL CSharp_IDataStream_open(Obj* s) { return setOpen(s, "~ropen", true) && setOpen(s, "~wopen", true); }
API BOOL CSharp_IDataStream_close(Obj* s) { return setOpen(s, "~ropen", false) && setOpen(s, "~wopen", false); }
API BOOL CSharp_IDataStream_truncate(Obj* s) {
  data(s).clear();
  setPos(s, "~rpos", 0);
  setPos(s, "~wpos", 0);
  return 1;
}
API Obj* CSharp_IDataStream_toWriteStream(Obj* s) { return s; }

// ---- writers ------------------------------------------------------------------------------------
#define WRITER(X, WRITE) \
  API BOOL CSharp_##X##_openForWrite(Obj* s) { return setOpen(s, "~wopen", true); } \
  API BOOL CSharp_##X##_closeForWrite(Obj* s) { return setOpen(s, "~wopen", false); } \
  API BOOL CSharp_##X##_availableToWrite(Obj* s) { return isOpen(s, "~wopen"); } \
  API unsigned CSharp_##X##_##WRITE(Obj* s, const unsigned char* buf, unsigned n) { return writeBytes(s, buf, n); } \
  API BOOL CSharp_##X##_commit(Obj* s, const unsigned char* buf, unsigned n) { return writeBytes(s, buf, n) == n; }

WRITER(IDataWriter, write__SWIG_0)
WRITER(IDataWriteStream, write)
SEEKER(IDataWriteStream, "~wpos", wseek, wfind)
UPCAST(IDataWriteStream)
DELETE(IDataWriter)
DELETE(IDataWriteStream)

// Text: at most size bytes of it, never past its end.
API unsigned CSharp_IDataWriter_write__SWIG_1(Obj* s, const char* src, unsigned size) {
  if (!src) return 0;
  return writeBytes(s, (const unsigned char*)src, (unsigned)std::min<size_t>(size, strlen(src)));
}
