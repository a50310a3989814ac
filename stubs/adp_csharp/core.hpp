// Stand-in for the native adp_csharp library (the real one can't be had here).
// core.hpp: the one generic object every pointer handed to C# is, the pending-exception
// callbacks, and the helpers the area files share.
#pragma once
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))

typedef unsigned int BOOL;   // a C# bool crosses as 4 bytes

// The generic object: kind, name, type, string attributes, children, bytes, GUID.
// kids and links are saved with their package; temps (enumerations and other objects handed
// out) die with their owner and are never saved. Attributes whose key starts with '~' are not
// saved either.
struct Obj {
  std::string kind, name, type;
  std::map<std::string, std::string> attrs;
  std::vector<Obj*> kids;                            // owned, saved
  std::vector<std::pair<std::string, Obj*>> links;   // typed, not owned, saved by GUID
  std::vector<unsigned char> bytes;                  // saved as the object's own ZIP entry
  unsigned char guid[16];
  Obj* parent = nullptr;
  std::vector<Obj*> temps;                           // owned, not saved
  std::vector<Obj*> items;                           // an enumeration's items
  long pos = 0;                                      // an enumeration's cursor
  bool byCaller = false;                             // made by new_X: delete_X frees it
  explicit Obj(const std::string& k);
  virtual ~Obj();
  std::string attr(const std::string& k, const std::string& d = "") const;
  long num(const std::string& k, long d = 0) const;
};

// Pending exceptions (set only where the wrapper checks for one).
void throwApp(const std::string& msg);
void throwIO(const std::string& msg);
void throwArg(const std::string& msg, const char* param);
void throwNull(const char* param);
void throwRange(const std::string& msg, const char* param);

char* dup(const std::string& s);                     // malloc'ed copy for a returned char*
std::string str(const char* s);                      // "" for null

Obj* adopt(Obj* owner, Obj* o);                      // o becomes a temp of owner
Obj* temp(Obj* owner, const std::string& kind);      // new temp of owner
void dropTemp(Obj* owner, Obj* o);                  // o leaves owner's temps, not freed
Obj* addKid(Obj* parent, const std::string& kind, const std::string& name, const std::string& type);
Obj* caller(Obj* o);                                 // marks o as the caller's (freed by delete_X)
void release(Obj* o);                                // delete_X: frees only the caller's objects
void destroyObj(Obj* o);                             // detach from parent, drop links to it, free
Obj* root();                                         // the runtime: holds packages and services
Obj* packageOf(Obj* o);
bool refuseReadOnly(Obj* o);                         // pending ApplicationException when o's package isn't writable
std::vector<Obj*> kidsOf(Obj* o, const std::string& kind);
void collect(Obj* o, const std::string& kind, std::vector<Obj*>& out);   // whole subtree
Obj* findByGuid(Obj* top, const unsigned char* g, const std::string& kind = "");
Obj* enumOf(Obj* owner, const std::vector<Obj*>& items);
std::string guidText(const unsigned char* g);

// Packages: ZIP archives holding one entry per object with bytes and a manifest of the tree.
std::vector<unsigned char> savePackage(Obj* pkg);
bool loadPackageBytes(Obj* pkg, const std::vector<unsigned char>& data);
bool readFileBytes(const std::string& path, std::vector<unsigned char>& out);
bool writeFileBytes(const std::string& path, const std::vector<unsigned char>& data);
bool writeToLocator(Obj* loc, const std::vector<unsigned char>& data);
bool readFromLocator(Obj* loc, std::vector<unsigned char>& data);
void lockPackageFile(Obj* pkg, bool on);             // files.cpp: ePackageLockOnLoad holds the file
std::vector<unsigned char> storedBytes(const Obj* stored, const std::vector<unsigned char>& plain);   // security.cpp

// ZIP archives (zip.cpp).
struct ZipEntry {
  std::string name;
  std::vector<unsigned char> data;
  int level = 6;                                     // 0 stores, 1-9 deflates
};
std::vector<unsigned char> zipBuild(const std::vector<ZipEntry>& entries, bool zip64 = false);
bool zipParse(const std::vector<unsigned char>& file, std::vector<ZipEntry>& out);
bool zipRecords(const std::vector<unsigned char>& file);   // validation.cpp: its records make a ZIP

// Enumerations: the C# iterator and enumeration classes of one element type.
Obj* iterCurrent(Obj* e);
#define ITERATOR(X) \
  API Obj* CSharp_##X##Iterator___ref__(Obj* e) { return iterCurrent(e); } \
  API Obj* CSharp_##X##Iterator_current(Obj* e) { return iterCurrent(e); } \
  API Obj* CSharp_##X##Iterator_first(Obj* e) { e->pos = 0; return iterCurrent(e); } \
  API Obj* CSharp_##X##Iterator_last(Obj* e) { e->pos = (long)e->items.size() - 1; return iterCurrent(e); } \
  API BOOL CSharp_##X##Iterator_next(Obj* e) { if (e->pos < (long)e->items.size()) e->pos++; return iterCurrent(e) != nullptr; } \
  API BOOL CSharp_##X##Iterator_prev(Obj* e) { if (e->pos >= 0) e->pos--; return iterCurrent(e) != nullptr; } \
  API BOOL CSharp_##X##Iterator_valid(Obj* e) { return iterCurrent(e) != nullptr; } \
  API Obj* CSharp_##X##EnumerationUpcast(Obj* e) { return e; } \
  API void CSharp_delete_##X##Iterator(Obj* e) { release(e); } \
  API void CSharp_delete_##X##Enumeration(Obj* e) { release(e); }

// An upcast hands back the same object; a delete frees only what new_X made.
#define UPCAST(X) API Obj* CSharp_##X##Upcast(Obj* o) { return o; }
#define DELETE(X) API void CSharp_delete_##X(Obj* o) { release(o); }

// Property tables (properties.cpp): a free-standing table `tag` kept (and saved) as a kid of owner,
// read and written with the IDesignPropertyTable calls.
Obj* newPropertyTable(Obj* owner, const std::string& tag);
