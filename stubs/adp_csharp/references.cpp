// Stand-in for the native adp_csharp library (the real one can't be had here).
// references.cpp: references as kids of their asset, each with one target holding its owner, last,
// fingerprint and resolutions (file, URL, internal) as kids, their fields as attributes.
#include "core.hpp"
#include <algorithm>

static bool isAsset(Obj* o) {
  static const char* kinds[] = {"component", "segment", "resource", "entity"};
  return o && std::any_of(std::begin(kinds), std::end(kinds), [o](const char* k) { return o->kind == k; });
}

static Obj* of(Obj* o, const char* kind) { return o && o->kind == kind ? o : nullptr; }

// A part an object has at most one of: the first kid of that kind.
static Obj* part(Obj* o, const char* kind) {
  auto v = kidsOf(o, kind);
  return v.empty() ? nullptr : v[0];
}

static void dropPart(Obj* o, const char* kind) {
  for (Obj* k : kidsOf(o, kind)) destroyObj(k);
}

// A new part replaces the one there was.
static Obj* newPart(Obj* o, const char* kind) {
  if (!o) return nullptr;
  dropPart(o, kind);
  return addKid(o, kind, "", "");
}

// Optional text fields: absent after remove, read back as "".
static char* get(Obj* o, const char* key) { return dup(o ? o->attr(key) : ""); }
static void set(Obj* o, const char* key, const char* v) {
  if (o) o->attrs[key] = str(v);
}
static void unset(Obj* o, const char* key) {
  if (o) o->attrs.erase(key);
}

// ---- references ---------------------------------------------------------------------------------
static Obj* referenceOf(Obj* asset, const std::string& id) {
  for (Obj* r : kidsOf(asset, "reference"))
    if (r->name == id) return r;
  return nullptr;
}

static Obj* createReference(Obj* asset, const char* id, bool dependency, const char* param) {
  if (!id) { throwNull(param); return nullptr; }
  if (!isAsset(asset)) return nullptr;
  if (!*id) { throwArg("a reference needs an identifier", param); return nullptr; }
  if (referenceOf(asset, id)) { throwArg("the asset has a reference " + std::string(id), param); return nullptr; }
  Obj* r = addKid(asset, "reference", id, "");
  r->attrs["dependency"] = dependency ? "1" : "0";
  return r;
}

static Obj* references(Obj* asset) { return isAsset(asset) ? enumOf(packageOf(asset), kidsOf(asset, "reference")) : nullptr; }

API Obj* CSharp_IDesignAsset_createReference(Obj* a, const char* id) { return createReference(a, id, false, "zIdentifier"); }
API Obj* CSharp_IDesignAsset_enumerateReferences(Obj* a) { return references(a); }

API char* CSharp_IDesignReference_identifier(Obj* r) { return dup(r->name); }
API BOOL CSharp_IDesignReference_dependency__SWIG_0(Obj* r) { return r->attr("dependency") == "1"; }
API void CSharp_IDesignReference_dependency__SWIG_1(Obj* r, BOOL b) { r->attrs["dependency"] = b ? "1" : "0"; }
API Obj* CSharp_IDesignReference_createTarget(Obj* r, int type) {
  Obj* t = newPart(of(r, "reference"), "target");
  if (t) t->attrs["type"] = std::to_string(type);
  return t;
}
API Obj* CSharp_IDesignReference_target(Obj* r) { return part(r, "target"); }
DELETE(IDesignReference)
ITERATOR(IDesignReference)

// ---- the reference service ----------------------------------------------------------------------
API Obj* CSharp_IDesignReferenceService_createReference(Obj*, Obj* a, const char* id) { return createReference(a, id, false, "spzIdentifier"); }
API Obj* CSharp_IDesignReferenceService_createDependency(Obj*, Obj* a, const char* id) { return createReference(a, id, true, "spzIdentifier"); }
API Obj* CSharp_IDesignReferenceService_findReference(Obj*, Obj* a, const char* id) {
  if (!id) { throwNull("spzIdentifier"); return nullptr; }
  return isAsset(a) ? referenceOf(a, id) : nullptr;
}
API void CSharp_IDesignReferenceService_removeReference(Obj*, Obj* a, const char* id) {
  if (!id) { throwNull("spzIdentifier"); return; }
  if (!isAsset(a)) return;
  Obj* r = referenceOf(a, id);
  if (!r) { throwArg("the asset has no reference " + std::string(id), "spzIdentifier"); return; }
  destroyObj(r);
}
API void CSharp_IDesignReferenceService_destroyReference(Obj*, Obj* r) {
  if (of(r, "reference")) destroyObj(r);
}
API Obj* CSharp_IDesignReferenceService_enumerateReferences(Obj*, Obj* a) { return references(a); }
DELETE(IDesignReferenceService)

// ---- contexts (owners) and products: a target's or resolution's owner, a last's context ----------
API Obj* CSharp_IDesignReferenceContext_createProduct(Obj* c, const char* name, const char* version) {
  if (!name || !*name) { throwArg("a product needs a name", "zName"); return nullptr; }
  Obj* p = newPart(c, "product");
  p->name = name;
  p->attrs["version"] = str(version);
  return p;
}
API Obj* CSharp_IDesignReferenceContext_product(Obj* c) { return part(c, "product"); }
API void CSharp_IDesignReferenceContext_removeProduct(Obj* c) { dropPart(c, "product"); }
DELETE(IDesignReferenceContext)

API char* CSharp_IDesignReferenceProduct_name__SWIG_0(Obj* p) { return dup(p->name); }
API void CSharp_IDesignReferenceProduct_name__SWIG_1(Obj* p, const char* v) { p->name = str(v); }
API char* CSharp_IDesignReferenceProduct_version__SWIG_0(Obj* p) { return get(p, "version"); }
API void CSharp_IDesignReferenceProduct_version__SWIG_1(Obj* p, const char* v) { set(p, "version", v); }
API char* CSharp_IDesignReferenceProduct_signature__SWIG_0(Obj* p) { return get(p, "signature"); }
API void CSharp_IDesignReferenceProduct_signature__SWIG_1(Obj* p, const char* v) { set(p, "signature", v); }
API void CSharp_IDesignReferenceProduct_removeSignature(Obj* p) { unset(p, "signature"); }
DELETE(IDesignReferenceProduct)

// ---- lasts --------------------------------------------------------------------------------------
API char* CSharp_IDesignReferenceLast_uri__SWIG_0(Obj* l) { return get(l, "uri"); }
API void CSharp_IDesignReferenceLast_uri__SWIG_1(Obj* l, const char* v) { set(l, "uri", v); }
API Obj* CSharp_IDesignReferenceLast_context(Obj* l) { return part(l, "context"); }
API Obj* CSharp_IDesignReferenceLast_createContext(Obj* l) { return newPart(l, "context"); }
DELETE(IDesignReferenceLast)

// ---- fingerprints with their digest and extra ---------------------------------------------------
static Obj* typedValue(Obj* f, const char* kind, const char* type, const char* value) {
  if (!type || !*type) { throwArg(std::string("a ") + kind + " needs a type", "zType"); return nullptr; }
  Obj* o = newPart(f, kind);
  o->attrs["type"] = type;
  o->attrs["value"] = str(value);
  return o;
}

API char* CSharp_IDesignReferenceFingerprint_identifier__SWIG_0(Obj* f) { return get(f, "identifier"); }
API void CSharp_IDesignReferenceFingerprint_identifier__SWIG_1(Obj* f, const char* v) { set(f, "identifier", v); }
API void CSharp_IDesignReferenceFingerprint_removeIdentifier(Obj* f) { unset(f, "identifier"); }
API char* CSharp_IDesignReferenceFingerprint_version__SWIG_0(Obj* f) { return get(f, "version"); }
API void CSharp_IDesignReferenceFingerprint_version__SWIG_1(Obj* f, const char* v) { set(f, "version", v); }
API void CSharp_IDesignReferenceFingerprint_removeVersion(Obj* f) { unset(f, "version"); }
API char* CSharp_IDesignReferenceFingerprint_revision__SWIG_0(Obj* f) { return get(f, "revision"); }
API void CSharp_IDesignReferenceFingerprint_revision__SWIG_1(Obj* f, const char* v) { set(f, "revision", v); }
API void CSharp_IDesignReferenceFingerprint_removeRevision(Obj* f) { unset(f, "revision"); }
API Obj* CSharp_IDesignReferenceFingerprint_createDigest(Obj* f, const char* t, const char* v) { return typedValue(f, "digest", t, v); }
API Obj* CSharp_IDesignReferenceFingerprint_digest(Obj* f) { return part(f, "digest"); }
API void CSharp_IDesignReferenceFingerprint_removeDigest(Obj* f) { dropPart(f, "digest"); }
API Obj* CSharp_IDesignReferenceFingerprint_createExtra(Obj* f, const char* t, const char* v) { return typedValue(f, "extra", t, v); }
API Obj* CSharp_IDesignReferenceFingerprint_extra(Obj* f) { return part(f, "extra"); }
API void CSharp_IDesignReferenceFingerprint_removeExtra(Obj* f) { dropPart(f, "extra"); }
DELETE(IDesignReferenceFingerprint)

API char* CSharp_IDesignReferenceDigest_type__SWIG_0(Obj* d) { return get(d, "type"); }
API void CSharp_IDesignReferenceDigest_type__SWIG_1(Obj* d, const char* v) { set(d, "type", v); }
API char* CSharp_IDesignReferenceDigest_value__SWIG_0(Obj* d) { return get(d, "value"); }
API void CSharp_IDesignReferenceDigest_value__SWIG_1(Obj* d, const char* v) { set(d, "value", v); }
DELETE(IDesignReferenceDigest)
API char* CSharp_IDesignReferenceExtra_type__SWIG_0(Obj* e) { return get(e, "type"); }
API void CSharp_IDesignReferenceExtra_type__SWIG_1(Obj* e, const char* v) { set(e, "type", v); }
API char* CSharp_IDesignReferenceExtra_value__SWIG_0(Obj* e) { return get(e, "value"); }
API void CSharp_IDesignReferenceExtra_value__SWIG_1(Obj* e, const char* v) { set(e, "value", v); }
DELETE(IDesignReferenceExtra)

// ---- targets ------------------------------------------------------------------------------------
// Resolutions are kids of kind "resolution" of their target, typed "file", "url" or "internal".
static std::vector<Obj*> resolutions(Obj* t, bool byIndex) {
  auto v = kidsOf(of(t, "target"), "resolution");
  if (byIndex) std::stable_sort(v.begin(), v.end(), [](Obj* a, Obj* b) { return a->num("index") < b->num("index"); });
  return v;
}

API int CSharp_IDesignReferenceTarget_type__SWIG_0(Obj* t) { return (int)t->num("type"); }
API void CSharp_IDesignReferenceTarget_type__SWIG_1(Obj* t, int type) { t->attrs["type"] = std::to_string(type); }
API BOOL CSharp_IDesignReferenceTarget_library__SWIG_0(Obj* t) { return t->attr("library") == "1"; }
API void CSharp_IDesignReferenceTarget_library__SWIG_1(Obj* t, BOOL b) { t->attrs["library"] = b ? "1" : "0"; }
API Obj* CSharp_IDesignReferenceTarget_owner(Obj* t) { return part(t, "context"); }
API Obj* CSharp_IDesignReferenceTarget_createOwner(Obj* t) { return newPart(t, "context"); }
API void CSharp_IDesignReferenceTarget_removeOwner(Obj* t) { dropPart(t, "context"); }
API Obj* CSharp_IDesignReferenceTarget_last(Obj* t) { return part(t, "last"); }
API Obj* CSharp_IDesignReferenceTarget_createLast(Obj* t, const char* uri) {
  if (!uri || !*uri) { throwArg("a last needs a URI", "zUri"); return nullptr; }
  Obj* l = newPart(t, "last");
  l->attrs["uri"] = uri;
  return l;
}
API void CSharp_IDesignReferenceTarget_removeLast(Obj* t) { dropPart(t, "last"); }
API Obj* CSharp_IDesignReferenceTarget_fingerprint(Obj* t) { return part(t, "fingerprint"); }
API Obj* CSharp_IDesignReferenceTarget_createFingerprint(Obj* t) { return newPart(t, "fingerprint"); }
API void CSharp_IDesignReferenceTarget_removeFingerprint(Obj* t) { dropPart(t, "fingerprint"); }
API Obj* CSharp_IDesignReferenceTarget_enumerateResolutions(Obj* t) { return enumOf(packageOf(t), resolutions(t, false)); }
API Obj* CSharp_IDesignReferenceTarget_enumerateResolutionsByIndex(Obj* t) { return enumOf(packageOf(t), resolutions(t, true)); }
API void CSharp_IDesignReferenceTarget_removeResolution(Obj* t, const char* id) {
  for (Obj* r : resolutions(t, false))
    if (id && r->attr("id") == id) { destroyObj(r); return; }
  throwArg("the target has no resolution " + str(id), "zId");
}
// The target's first file resolution by index.
API Obj* CSharp_IDesignReferenceTarget_toFile(Obj* t) {
  for (Obj* r : resolutions(t, true))
    if (r->type == "file") return r;
  return nullptr;
}
DELETE(IDesignReferenceTarget)

// ---- resolutions --------------------------------------------------------------------------------
static std::map<std::string, std::string>& szTypes() {
  static std::map<std::string, std::string> names{{"file", "File"}, {"url", "URL"}, {"internal", "Internal"}};
  return names;
}

// A new resolution of target t with an id unique within t (its counter is saved with t).
static Obj* resolution(Obj* t, const char* type, unsigned index, const char* value, const char* key, const char* param) {
  if (!value || !*value) { throwArg("a resolution needs a value", param); return nullptr; }
  if (!of(t, "target")) return nullptr;
  long n = t->num("ids") + 1;
  t->attrs["ids"] = std::to_string(n);
  Obj* r = addKid(t, "resolution", "", type);
  r->attrs["id"] = std::to_string(n);
  r->attrs["index"] = std::to_string(index);
  r->attrs[key] = value;
  return r;
}

static Obj* ofType(Obj* r, const char* type) { return r && r->kind == "resolution" && r->type == type ? r : nullptr; }

API unsigned CSharp_IDesignReferenceResolution_index__SWIG_0(Obj* r) { return (unsigned)r->num("index"); }
API void CSharp_IDesignReferenceResolution_index__SWIG_1(Obj* r, unsigned n) { r->attrs["index"] = std::to_string(n); }
API char* CSharp_IDesignReferenceResolution_internalUri__SWIG_0(Obj* r) { return get(r, "internalUri"); }
API void CSharp_IDesignReferenceResolution_internalUri__SWIG_1(Obj* r, const char* v) { set(r, "internalUri", v); }
API void CSharp_IDesignReferenceResolution_removeInternalUri(Obj* r) { unset(r, "internalUri"); }
API Obj* CSharp_IDesignReferenceResolution_owner(Obj* r) { return part(r, "context"); }
API Obj* CSharp_IDesignReferenceResolution_createOwner(Obj* r) { return newPart(r, "context"); }
API void CSharp_IDesignReferenceResolution_removeOwner(Obj* r) { dropPart(r, "context"); }
API Obj* CSharp_IDesignReferenceResolution_fingerprint(Obj* r) { return part(r, "fingerprint"); }
API Obj* CSharp_IDesignReferenceResolution_createFingerprint(Obj* r) { return newPart(r, "fingerprint"); }
API void CSharp_IDesignReferenceResolution_removeFingerprint(Obj* r) { dropPart(r, "fingerprint"); }
API char* CSharp_IDesignReferenceResolution_id(Obj* r) { return get(r, "id"); }
API char* CSharp_IDesignReferenceResolution_resolutionType(Obj* r) { return dup(szTypes()[r->type]); }
API Obj* CSharp_IDesignReferenceResolution_toFile(Obj* r) { return ofType(r, "file"); }
API Obj* CSharp_IDesignReferenceResolution_toURL(Obj* r) { return ofType(r, "url"); }
API Obj* CSharp_IDesignReferenceResolution_toInternal(Obj* r) { return ofType(r, "internal"); }
DELETE(IDesignReferenceResolution)
ITERATOR(IDesignReferenceResolution)

#define RESOLUTION(X, T) \
  API Obj* CSharp_##X##_Cast(Obj* r) { return ofType(r, T); } \
  API char* CSharp_##X##_SzResolutionType_get() { return dup(szTypes()[T]); } \
  API void CSharp_##X##_SzResolutionType_set(const char* v) { szTypes()[T] = str(v); } \
  UPCAST(X) \
  DELETE(X)
RESOLUTION(IDesignReferenceFile, "file")
RESOLUTION(IDesignReferenceURL, "url")
RESOLUTION(IDesignReferenceInternal, "internal")

API Obj* CSharp_IDesignReferenceFile_Create(unsigned index, const char* name, int type, Obj* t) {
  Obj* r = resolution(t, "file", index, name, "name", "zName");
  if (r) r->attrs["filetype"] = std::to_string(type);
  return r;
}
API char* CSharp_IDesignReferenceFile_name__SWIG_0(Obj* r) { return get(r, "name"); }
API void CSharp_IDesignReferenceFile_name__SWIG_1(Obj* r, const char* v) { set(r, "name", v); }
API int CSharp_IDesignReferenceFile_type(Obj* r) { return (int)r->num("filetype"); }
API char* CSharp_IDesignReferenceFile_project__SWIG_0(Obj* r) { return get(r, "project"); }
API void CSharp_IDesignReferenceFile_project__SWIG_1(Obj* r, const char* v) { set(r, "project", v); }
API char* CSharp_IDesignReferenceFile_path__SWIG_0(Obj* r) { return get(r, "path"); }
API void CSharp_IDesignReferenceFile_path__SWIG_1(Obj* r, const char* v) { set(r, "path", v); }

API Obj* CSharp_IDesignReferenceURL_Create(unsigned index, const char* uri, Obj* t) { return resolution(t, "url", index, uri, "uri", "zUri"); }
API char* CSharp_IDesignReferenceURL_uri__SWIG_0(Obj* r) { return get(r, "uri"); }
API void CSharp_IDesignReferenceURL_uri__SWIG_1(Obj* r, const char* v) { set(r, "uri", v); }

API Obj* CSharp_IDesignReferenceInternal_Create(unsigned index, const char* uri, Obj* t) {
  return resolution(t, "internal", index, uri, "internalUri", "zInternalUri");
}
