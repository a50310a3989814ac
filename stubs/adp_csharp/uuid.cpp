// Stand-in for the native adp_csharp library (the real one can't be had here).
// uuid.cpp: ADPUUID, a generic object whose GUID is the value (libuuid).
#include "core.hpp"
#include <uuid/uuid.h>

API Obj* CSharp_new_ADPUUID__SWIG_0() { return caller(new Obj("uuid")); }

API char* CSharp_ADPUUID_uuid__SWIG_0(Obj* u, BOOL bSquash) {
  std::string s = guidText(u->guid);
  if (bSquash) {
    std::string q;
    for (char c : s)
      if (c != '-') q += c;
    s = q;
  }
  return dup(s);
}

DELETE(ADPUUID)
