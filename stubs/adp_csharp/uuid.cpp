// Stand-in for the native adp_csharp library (the real one can't be had here).
// uuid.cpp: ADPUUID, a generic object whose GUID is the value (libuuid).
#include "core.hpp"
#include <uuid/uuid.h>

static std::string squash(const std::string& s) {
  std::string q;
  for (char c : s)
    if (c != '-') q += c;
  return q;
}

// Reads the dashed text (36 characters) or, when raw, the squashed form (32 hex digits).
static bool parseUuid(const std::string& text, bool raw, unsigned char* g) {
  std::string s = text;
  if (raw) {
    if (s.size() != 32 || s.find('-') != std::string::npos) return false;
    s = s.substr(0, 8) + '-' + s.substr(8, 4) + '-' + s.substr(12, 4) + '-' + s.substr(16, 4) + '-' + s.substr(20);
  }
  return s.size() == 36 && uuid_parse(s.c_str(), g) == 0;
}

// Either form.
static bool parseAny(const char* text, unsigned char* g) {
  std::string s = str(text);
  return parseUuid(s, s.size() == 32, g);
}

static Obj* copyOf(const unsigned char* g) {
  Obj* u = caller(new Obj("uuid"));
  memcpy(u->guid, g, 16);
  return u;
}

API Obj* CSharp_new_ADPUUID__SWIG_0() { return caller(new Obj("uuid")); }

API Obj* CSharp_new_ADPUUID__SWIG_1(Obj* rUUID) {
  if (!rUUID) { throwNull("rUUID"); return nullptr; }
  return copyOf(rUUID->guid);
}

API char* CSharp_ADPUUID_uuid__SWIG_0(Obj* u, BOOL bSquash) {
  std::string s = guidText(u->guid);
  return dup(bSquash ? squash(s) : s);
}

API char* CSharp_ADPUUID_next__SWIG_0(Obj* u, BOOL bSquash) {
  uuid_generate_random(u->guid);
  return CSharp_ADPUUID_uuid__SWIG_0(u, bSquash);
}

// Moves on to a fresh UUID and hands the caller a copy of it.
API Obj* CSharp_ADPUUID_next__SWIG_1(Obj* u) {
  uuid_generate_random(u->guid);
  return copyOf(u->guid);
}

API unsigned char* CSharp_ADPUUID_uuidBytes(Obj* u) { return u->guid; }

// Malformed text leaves the value as it was.
API BOOL CSharp_ADPUUID_uuid__SWIG_1(Obj* u, const char* uuid, BOOL bRaw) {
  unsigned char g[16];
  if (!parseUuid(str(uuid), bRaw, g)) return false;
  memcpy(u->guid, g, 16);
  return true;
}

API BOOL CSharp_ADPUUID_uuid__SWIG_2(Obj* u, const char* uuid) { return CSharp_ADPUUID_uuid__SWIG_1(u, uuid, false); }

// The dashed text to the squashed form; "" for malformed text.
API char* CSharp_ADPUUID_ToBytes(const char* pGUID) {
  unsigned char g[16];
  return dup(parseUuid(str(pGUID), false, g) ? squash(guidText(g)) : "");
}

// The squashed form to the dashed text; "" for malformed text.
API char* CSharp_ADPUUID_ToString(const char* pGUID) {
  unsigned char g[16];
  return dup(parseUuid(str(pGUID), true, g) ? guidText(g) : "");
}

API BOOL CSharp_ADPUUID_Valid(const char* pGUID) {
  unsigned char g[16];
  return parseAny(pGUID, g);
}

// The nil UUID (all zero) for malformed text.
API Obj* CSharp_ADPUUID_make(const char* str) {
  unsigned char g[16];
  if (!parseAny(str, g)) memset(g, 0, 16);
  return copyOf(g);
}

DELETE(ADPUUID)
