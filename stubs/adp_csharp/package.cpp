// Stand-in for the native adp_csharp library (the real one can't be had here).
// package.cpp: the service broker, package files and semantics, the storage and loading
// services, and a package with its components. Packages live in the runtime (root()).
#include "core.hpp"
#include <mutex>

// ---- broker and services: one object each, living in the runtime -------------------------------
static Obj* service(const std::string& name) {
  static std::map<std::string, Obj*> services;
  static std::mutex lock;
  std::lock_guard<std::mutex> hold(lock);
  Obj*& s = services[name];
  if (!s) s = temp(root(), "service:" + name);
  return s;
}

API Obj* CSharp_opczip_Services_Broker() { return service("broker"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestLoadingService(Obj*) { return service("loading"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestStorageService(Obj*) { return service("storage"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestAssetService(Obj*) { return service("asset"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestComponentService(Obj*) { return service("component"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestSegmentService(Obj*) { return service("segment"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestEntityService(Obj*) { return service("entity"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestResourceService(Obj*) { return service("resource"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestIndexService(Obj*) { return service("index"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestMetadataService(Obj*) { return service("metadata"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestReferenceService(Obj*) { return service("reference"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestSecurityService(Obj*) { return service("security"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestThreadingService(Obj*) { return service("threading"); }
API Obj* CSharp_IDesignPackageServiceBroker_requestReportingService(Obj*) { return service("reporting"); }
DELETE(IDesignPackageServiceBroker)
DELETE(IDesignPackageLoadingService)
DELETE(IDesignPackageStorageService)

// ---- package files and semantics ------------------------------------------------------------
API Obj* CSharp_new_PackageFile__SWIG_0(const char* zFilename) {
  Obj* f = caller(new Obj("packagefile"));
  f->attrs["filename"] = str(zFilename);
  return f;
}
API Obj* CSharp_new_PackageFile__SWIG_1() { return caller(new Obj("packagefile")); }
API char* CSharp_PackageFile_filename__SWIG_0(Obj* f) { return dup(f->attr("filename")); }
API void CSharp_PackageFile_filename__SWIG_1(Obj* f, const char* zFilename) { f->attrs["filename"] = str(zFilename); }
UPCAST(PackageFile)
DELETE(PackageFile)
DELETE(Locator)

// Semantics: capabilities, lock behaviour, and its read and write cache behaviours as temps 0 and 1.
static Obj* semantics(unsigned caps, int lock) {
  Obj* s = new Obj("semantics");
  s->attrs["caps"] = std::to_string(caps);
  s->attrs["lock"] = std::to_string(lock);
  temp(s, "cachebehavior");
  temp(s, "cachebehavior");
  return s;
}

API Obj* CSharp_opczip_Services_CreatePackageSemantics__SWIG_0(unsigned caps, int lock) { return adopt(root(), semantics(caps, lock)); }
API Obj* CSharp_opczip_Services_CreatePackageSemantics__SWIG_1(unsigned caps) { return adopt(root(), semantics(caps, 0)); }
API Obj* CSharp_opczip_Services_CreatePackageSemantics__SWIG_2() { return adopt(root(), semantics(1, 0)); }

API Obj* CSharp_new_CacheBehavior() { return caller(new Obj("cachebehavior")); }
DELETE(CacheBehavior)
API Obj* CSharp_new_Semantics__SWIG_0(unsigned caps, int lock) { return caller(semantics(caps, lock)); }
API Obj* CSharp_new_Semantics__SWIG_1(unsigned caps, int lock, Obj* rRead, Obj* rWrite) {
  if (!rRead) { throwNull("rReadCacheBehavior"); return nullptr; }
  if (!rWrite) { throwNull("rWriteCacheBehavior"); return nullptr; }
  Obj* s = CSharp_new_Semantics__SWIG_0(caps, lock);
  s->temps[0]->attrs = rRead->attrs;
  s->temps[1]->attrs = rWrite->attrs;
  return s;
}
API unsigned CSharp_Semantics_capabilities(Obj* s) { return (unsigned)s->num("caps"); }
API int CSharp_Semantics_locking(Obj* s) { return (int)s->num("lock"); }
API Obj* CSharp_Semantics_readCaching(Obj* s) { return s->temps[0]; }
API Obj* CSharp_Semantics_writeCaching(Obj* s) { return s->temps[1]; }
DELETE(Semantics)

// ---- storage and loading ------------------------------------------------------------------------
static Obj* openPackage(Obj* pLocator, Obj* rSemantics) {
  if (!rSemantics) { throwNull("rSemantics"); return nullptr; }
  Obj* pkg = temp(root(), "package");
  pkg->attrs["~caps"] = rSemantics->attr("caps");
  pkg->attrs["~lock"] = rSemantics->attr("lock");
  if (pLocator && pLocator->kind == "packagefile") pkg->attrs["~file"] = pLocator->attr("filename");
  return pkg;
}

API Obj* CSharp_IDesignPackageStorageService_createPackage(Obj*, Obj* pLocator, Obj* rSemantics) {
  return openPackage(pLocator, rSemantics);
}

API Obj* CSharp_IDesignPackageLoadingService_loadPackage(Obj*, Obj* pLocator, Obj* rSemantics) {
  if (!pLocator) { throwNull("pLocator"); return nullptr; }
  std::vector<unsigned char> data;
  if (!readFromLocator(pLocator, data)) { throwIO("the package can't be read"); return nullptr; }
  Obj* pkg = openPackage(pLocator, rSemantics);
  if (!pkg) return nullptr;
  if (!loadPackageBytes(pkg, data)) { throwIO("not a package"); return nullptr; }
  lockPackageFile(pkg, true);
  return pkg;
}

// ---- the package --------------------------------------------------------------------------------
// An unloaded package has no content to write: saving it would empty the file.
API void CSharp_IDesignPackage_save(Obj* pkg, Obj* pLocator) {
  if (pkg->attr("~unloaded") != "1") writeToLocator(pLocator, savePackage(pkg));
}

// Writes the package back to its own file, which a read-only package leaves alone.
API void CSharp_IDesignPackage_update(Obj* pkg) {
  if (pkg->attr("~unloaded") == "1" || !(pkg->num("~caps") & 1)) return;
  Obj f("packagefile");
  f.attrs["filename"] = pkg->attr("~file");
  writeToLocator(&f, savePackage(pkg));
}

API void CSharp_IDesignPackage_unload(Obj* pkg) {
  lockPackageFile(pkg, false);
  while (!pkg->kids.empty()) destroyObj(pkg->kids.back());   // parked: wrappers may still hold them
  pkg->links.clear();
  pkg->attrs["~unloaded"] = "1";
}

API void CSharp_IDesignPackage_load(Obj* pkg) {
  std::vector<unsigned char> data;
  if (!readFileBytes(pkg->attr("~file"), data) || !loadPackageBytes(pkg, data)) return;
  pkg->attrs.erase("~unloaded");
  lockPackageFile(pkg, true);
}

API long long CSharp_IDesignPackage_resourceMemoryThreshold(Obj* pkg, long long n) {
  long long before = pkg->num("threshold", 0);
  pkg->attrs["threshold"] = std::to_string(n);
  return before;
}

Obj* createComponent(Obj* pkg, const char* name, const char* cls) {
  if (!pkg) { throwNull("pIPackage"); return nullptr; }
  if (!name) { throwNull("spzName"); return nullptr; }
  if (!*name) { throwArg("a component needs a name", "spzName"); return nullptr; }
  if (refuseReadOnly(pkg)) return nullptr;
  return addKid(pkg, "component", name, str(cls));
}

API Obj* CSharp_IDesignPackage_createComponent(Obj* pkg, const char* name, const char* cls) {
  return createComponent(pkg, name, cls);
}

API Obj* CSharp_IDesignPackage_enumerateComponents(Obj* pkg) { return enumOf(pkg, kidsOf(pkg, "component")); }

static std::vector<Obj*> components(Obj* pkg, const char* name, const char* cls) {
  std::vector<Obj*> out;
  for (Obj* c : kidsOf(pkg, "component"))
    if ((!name || c->name == name) && (!cls || c->type == cls)) out.push_back(c);
  return out;
}

API Obj* CSharp_IDesignPackage_findComponentByName(Obj* pkg, const char* name, const char* cls) {
  auto v = components(pkg, name ? name : "", cls);
  return v.empty() ? nullptr : v[0];
}
API Obj* CSharp_IDesignPackage_findComponentsByClass(Obj* pkg, const char* cls) { return enumOf(pkg, components(pkg, nullptr, cls ? cls : "")); }
API Obj* CSharp_IDesignPackage_findComponentsByName(Obj* pkg, const char* name) { return enumOf(pkg, components(pkg, name ? name : "", nullptr)); }

API Obj* CSharp_IDesignPackage_findComponentByGUID(Obj* pkg, Obj* rGUID) {
  if (!rGUID) { throwNull("rGUID"); return nullptr; }
  return findByGuid(pkg, rGUID->guid, "component");
}
DELETE(IDesignPackage)

// ---- components ---------------------------------------------------------------------------------
API char* CSharp_IDesignComponent_name(Obj* c) { return dup(c->name); }
API char* CSharp_IDesignComponent_type(Obj* c) { return dup(c->type); }
API Obj* CSharp_IDesignComponent_Cast(Obj* a) { return a && a->kind == "component" ? a : nullptr; }
UPCAST(IDesignComponent)
DELETE(IDesignComponent)
DELETE(IDesignAsset)
ITERATOR(IDesignComponent)

// An asset's GUID, handed out as an ADPUUID that the asset keeps.
API Obj* CSharp_IDesignAsset_guid(Obj* a) {
  Obj* g = temp(a, "uuid");
  memcpy(g->guid, a->guid, 16);
  return g;
}
