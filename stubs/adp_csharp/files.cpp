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

// ---- identification --------------------------------------------------------------------------
enum { eFileTypeADP, eFileTypeZip, eFileTypeUnknown };

API int CSharp_opczip_Services_IdentifyPackage(Obj* pLocator, void* rVersion) {
  std::vector<unsigned char> data;
  std::vector<ZipEntry> entries;
  if (!pLocator || !readFromLocator(pLocator, data)) return eFileTypeUnknown;
  Obj scratch("package");
  if (loadPackageBytes(&scratch, data)) return eFileTypeADP;
  return zipParse(data, entries) ? eFileTypeZip : eFileTypeUnknown;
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
