// Stand-in for the native adp_csharp library (the real one can't be had here).
// files.cpp: capabilities, package file locks, locators of files and streams, package streams,
// package identification, ZIP64, piecing, definition packages and the data services' resource calls.
#include "core.hpp"
#include <algorithm>
#include <fcntl.h>
#include <filesystem>
#include <sys/file.h>
#include <unistd.h>

// ---- capabilities (Semantics.teCapabilities) -----------------------------------------------------
enum : unsigned { eWritable = 1, eNonCopyable = 2, eEnableBackup = 4, eRetainBackup = 8, eEditInPlace = 16 };

// Writable packages, written back in place by update().
API unsigned CSharp_opczip_Services_Capabilities() { return eWritable | eEditInPlace; }

API BOOL CSharp_opczip_Services_ValidateCapabilities(unsigned bits) {
  if (bits & ~31u) return false;
  if ((bits & (eEditInPlace | eEnableBackup)) && !(bits & eWritable)) return false;
  return !((bits & eRetainBackup) && !(bits & eEnableBackup));
}

// ---- package file locks: an advisory lock (flock) on the file, held by an open descriptor ------
struct FileLock : Obj {
  int fd;
  explicit FileLock(int f) : Obj("filelock"), fd(f) {}
  ~FileLock() override { close(fd); }
};

static FileLock* heldLock(Obj* o) {
  for (Obj* t : o->temps)
    if (t->kind == "filelock") return (FileLock*)t;
  return nullptr;
}

static bool takeLock(Obj* holder, const std::string& path) {
  if (heldLock(holder)) return false;
  int fd = open(path.c_str(), O_RDONLY);
  if (fd < 0) return false;
  if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
    close(fd);
    return false;
  }
  adopt(holder, new FileLock(fd));
  return true;
}

static bool dropLock(Obj* holder) {
  FileLock* l = heldLock(holder);
  if (!l) return false;
  holder->temps.erase(std::find(holder->temps.begin(), holder->temps.end(), l));
  delete l;
  return true;
}

// Whether anyone (this process included) holds the lock on the file.
static bool fileLocked(const std::string& path) {
  int fd = open(path.c_str(), O_RDONLY);
  if (fd < 0) return false;
  bool busy = flock(fd, LOCK_EX | LOCK_NB) != 0;
  close(fd);
  return busy;
}

API BOOL CSharp_PackageFile_lockup(Obj* f) { return takeLock(f, f->attr("filename")); }
API BOOL CSharp_PackageFile_unlock(Obj* f) { return dropLock(f); }
API BOOL CSharp_PackageFile_locked(Obj* f) { return heldLock(f) || fileLocked(f->attr("filename")); }

void lockPackageFile(Obj* pkg, bool on) {
  if (!on) dropLock(pkg);
  else if (pkg->num("~lock") == 1 && !pkg->attr("~file").empty()) takeLock(pkg, pkg->attr("~file"));
}

// ---- locators --------------------------------------------------------------------------------
API Obj* CSharp_opczip_Services_CreatePackageLocator__SWIG_0(const char* zFilename) {
  if (!zFilename) return nullptr;
  Obj* f = temp(root(), "packagefile");
  f->attrs["filename"] = zFilename;
  return f;
}

// A stream locator ("packagestream") keeps a resource's data stream as its parent; one made from a
// read stream ("~read") is never written.
static Obj* streamLocator(Obj* loc, Obj* stream, bool readOnly, const char* param) {
  if (!stream || stream->kind != "datastream") {
    delete loc;
    if (!stream) throwNull(param);
    else throwArg("not a resource's data stream", param);
    return nullptr;
  }
  loc->parent = stream;
  if (readOnly) loc->attrs["~read"] = "1";
  return loc;
}

API Obj* CSharp_opczip_Services_CreatePackageLocator__SWIG_1(Obj* rStream) {
  Obj* loc = streamLocator(new Obj("packagestream"), rStream, false, "rStream");
  return loc ? adopt(rStream, loc) : nullptr;
}
API Obj* CSharp_opczip_Services_CreatePackageLocator__SWIG_2(Obj* rReadStream) {
  Obj* loc = streamLocator(new Obj("packagestream"), rReadStream, true, "rReadStream");
  return loc ? adopt(rReadStream, loc) : nullptr;
}

API Obj* CSharp_new_PackageStream__SWIG_0(Obj* rStream) {
  return caller(streamLocator(new Obj("packagestream"), rStream, false, "rStream"));
}
API Obj* CSharp_new_PackageStream__SWIG_1(Obj* rReadStream) {
  return caller(streamLocator(new Obj("packagestream"), rReadStream, true, "rReadStream"));
}
API Obj* CSharp_PackageStream_getDataStream(Obj* s) { return s->attr("~read") == "1" ? nullptr : s->parent; }
API Obj* CSharp_PackageStream_getDataReadStream(Obj* s) { return s->parent; }
UPCAST(PackageStream)
DELETE(PackageStream)

// ---- identification --------------------------------------------------------------------------
enum { eFileTypeADP, eFileTypeZip, eFileTypeUnknown };

API int CSharp_opczip_Services_IdentifyPackage(Obj* pLocator, void* rVersion) {
  std::vector<unsigned char> data;
  if (!pLocator || !readFromLocator(pLocator, data)) return eFileTypeUnknown;
  Obj scratch("package");
  if (loadPackageBytes(&scratch, data)) return eFileTypeADP;
  return zipRecords(data) ? eFileTypeZip : eFileTypeUnknown;
}

// ---- ZIP64, piecing, definition packages, build configuration -----------------------------------
API void CSharp_opczip_Services_UseZip64(Obj* pkg) {
  if (pkg) pkg->attrs["zip64"] = "1";
}

enum { ePieceDefault, ePieceDisabled, ePieceCustomSize };

API Obj* CSharp_new_tPieceInfo() { return caller(new Obj("pieceinfo")); }
API int CSharp_tPieceInfo_ePieceBehavior_get(Obj* p) { return (int)p->num("behavior"); }
API void CSharp_tPieceInfo_ePieceBehavior_set(Obj* p, int v) { p->attrs["behavior"] = std::to_string(v); }
API int CSharp_tPieceInfo_nPieceSize_get(Obj* p) { return (int)p->num("size"); }
API void CSharp_tPieceInfo_nPieceSize_set(Obj* p, int v) { p->attrs["size"] = std::to_string(v); }
DELETE(tPieceInfo)

API Obj* CSharp_opczip_Services_Piecing__SWIG_0(Obj* pkg) {
  Obj* p = CSharp_new_tPieceInfo();
  if (pkg) {
    p->attrs["behavior"] = pkg->attr("piecebehavior", "0");
    p->attrs["size"] = pkg->attr("piecesize", "0");
  }
  return p;
}

API void CSharp_opczip_Services_Piecing__SWIG_1(Obj* pkg, Obj* info) {
  if (!pkg || !info) return;
  long behavior = info->num("behavior"), size = info->num("size");
  if (behavior < ePieceDefault || behavior > ePieceCustomSize) { throwArg("unknown piece behavior", "oPieceInfo"); return; }
  if (behavior == ePieceCustomSize && size <= 0) { throwRange("a custom piece size must be positive", "oPieceInfo"); return; }
  pkg->attrs["piecebehavior"] = std::to_string(behavior);
  pkg->attrs["piecesize"] = std::to_string(size);
}

// Loads every package file of the folder as a definition package of pkg (kept with it).
API BOOL CSharp_opczip_Services_IncludeDefinitionPackages(Obj* pkg, const char* pPath) {
  namespace fs = std::filesystem;
  std::error_code ec;
  if (!pkg || !pPath || !fs::is_directory(pPath, ec)) return false;
  bool found = false;
  for (auto& entry : fs::directory_iterator(pPath, ec)) {
    std::vector<unsigned char> data;
    if (!entry.is_regular_file(ec) || !readFileBytes(entry.path().string(), data)) continue;
    Obj* def = new Obj("package");
    if (!loadPackageBytes(def, data)) { delete def; continue; }
    def->attrs["~file"] = entry.path().string();
    adopt(pkg, def);
    found = true;
  }
  return found;
}

// Neither output can be handed in from C# (only null), so there is nothing to fill.
API void CSharp_opczip_Services_BuildConfiguration(void* rVersion, void* rDetail) {}

// ---- the data services' resource calls -------------------------------------------------------
static bool isFolder(Obj* o) { return o && (o->kind == "component" || o->kind == "segment" || o->kind == "folder"); }

static Obj* named(Obj* in, const std::string& name, bool resource) {
  for (Obj* k : in->kids)
    if (k->name == name && (resource ? k->kind == "resource" || k->kind == "entity" : isFolder(k))) return k;
  return nullptr;
}

// The package held in a resource's bytes, opened as a writable package of its own.
API Obj* CSharp_IDataServices_convert(Obj* res) {
  if (!res || (res->kind != "resource" && res->kind != "entity")) return nullptr;
  Obj* pkg = new Obj("package");
  if (!loadPackageBytes(pkg, res->bytes)) { delete pkg; return nullptr; }
  pkg->attrs["~caps"] = "1";
  pkg->attrs["~lock"] = "0";
  return adopt(root(), pkg);
}

// A path names the folders from a component down to the resource ("Site/Photos/front.png"). Forced,
// the missing folders under the component and the resource (of the content type) are created.
static Obj* resourceAt(Obj* pkg, const char* path, const char* type, bool force) {
  if (!pkg || pkg->kind != "package" || !path) return nullptr;
  std::vector<std::string> names;
  std::string p = path, part;
  for (size_t at = 0; at <= p.size(); at++) {
    if (at < p.size() && p[at] != '/') { part += p[at]; continue; }
    if (!part.empty()) names.push_back(part);
    part.clear();
  }
  if (names.empty()) return nullptr;
  Obj* in = pkg;
  for (size_t i = 0; i + 1 < names.size(); i++) {
    Obj* next = named(in, names[i], false);
    if (!next && force && isFolder(in) && !named(in, names[i], true)) next = addKid(in, "folder", names[i], "");
    if (!next) return nullptr;
    in = next;
  }
  Obj* res = named(in, names.back(), true);
  if (!res && force && isFolder(in) && !named(in, names.back(), false)) res = addKid(in, "resource", names.back(), str(type));
  return res;
}

API Obj* CSharp_IDataServices_URItoResource__SWIG_0(Obj* pkg, const char* path, const char* type, BOOL force) {
  return resourceAt(pkg, path, type, force);
}
API Obj* CSharp_IDataServices_URItoResource__SWIG_1(Obj* pkg, const char* path, const char* type) {
  return resourceAt(pkg, path, type, false);
}
API Obj* CSharp_IDataServices_URItoResource__SWIG_2(Obj* pkg, const char* path) { return resourceAt(pkg, path, nullptr, false); }

// A copy in the same folder with its type, saved attributes and bytes, named "<name> (n)".
API Obj* CSharp_IDataServices_duplicate(Obj* res) {
  if (!res || (res->kind != "resource" && res->kind != "entity") || !res->parent) return nullptr;
  std::string name;
  for (int n = 2; name.empty() || named(res->parent, name, true); n++) name = res->name + " (" + std::to_string(n) + ")";
  Obj* copy = addKid(res->parent, res->kind, name, res->type);
  for (auto& a : res->attrs)
    if (a.first.empty() || a.first[0] != '~') copy->attrs.insert(a);
  copy->bytes = res->bytes;
  return copy;
}
