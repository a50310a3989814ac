// Stand-in for the native adp_csharp library (the real one can't be had here).
// relations.cpp: relationship types and the kz... names, relationships (typed links), URIs,
// thumbnails (links of the thumbnail type) and an asset's compression mode (the attr "compression").
#include "core.hpp"
#include <algorithm>
#include <uuid/uuid.h>

// ---- the fixed names ------------------------------------------------------------------------
static const char* kHttp = "http://";
static const char* kSchema = "schemas.design-package.org";
static const char* kYear = "2026";

#define KZ(X, N, V) API char* CSharp_##X##_##N##_get() { return dup(V); }
KZ(IDesignPackage, kzHttp, kHttp)
KZ(IDesignPackage, kzSchema, kSchema)
KZ(IDesignPackage, kzYear, kYear)
KZ(IDesignPackage, kzElement, "package")
KZ(IDesignPackage, kzAssociationElement, "association")
KZ(IDesignPackage, kzAssociationElementVersion, "association-v1")
KZ(IDesignPackage, kzAssociationRefinementParent, "parent")
KZ(IDesignPackage, kzAssociationRefinementIndexed, "indexed")
KZ(IDesignPackage, kzAssociationRefinementTarget, "target")
KZ(IDesignComponent, kzElement, "component")
KZ(IDesignComponent, kzElementVersion, "component-v1")
KZ(IDesignComponent, kzRefinement, "component-part")
KZ(IDesignSegment, kzElement, "segment")
KZ(IDesignSegment, kzElementVersion, "segment-v1")
KZ(IDesignSegment, kzRefinement, "segment-part")
KZ(IDesignResource, kzElement, "resource")
KZ(IDesignResource, kzElementVersion, "resource-v1")
KZ(IDesignResource, kzRefinement, "resource-data")
KZ(IDesignEntity, kzElement, "entity")
KZ(IDesignEntity, kzElementVersion, "entity-v1")
KZ(IDesignEntity, kzRefinement, "entity-data")
KZ(IDesignIndex, kzElement, "index")
KZ(IDesignIndex, kzElementVersion, "index-v1")
KZ(IDesignIndex, kzRefinement, "index-member")
KZ(IDesignReference, kzElement, "reference")
KZ(IDesignReference, kzElementVersion, "reference-v1")
KZ(IDesignReference, kzRefinement, "reference-target")
KZ(IDesignReference, kzDependency, "dependency")
KZ(IDesignPropertyTable, kzElement, "propertytable")
KZ(IDesignPropertyTable, kzElementVersion, "propertytable-v1")
KZ(IDesignPropertyTable, kzRefinement, "propertytable-values")
KZ(IDesignPropertyTable, kzStandard, "standard")
KZ(IDesignPropertyTable, kzPartAtom, "partatom")
KZ(IDesignPropertyTable, kzGBXMLType, "gbxml")

// ---- relationship types: <http><schema>/<year>/<element>/<version>/<refinement>[/<class>][/<segment>/<year or version>]...
static std::string prefix() { return std::string(kHttp) + kSchema + "/" + kYear + "/"; }

static bool isSystem(const std::string& t) { return t.compare(0, prefix().size(), prefix()) == 0; }

static std::vector<std::string> parts(const std::string& t) {  // the parts after the prefix
  std::vector<std::string> out;
  size_t at = prefix().size();
  while (at <= t.size()) {
    size_t end = t.find('/', at);
    if (end == std::string::npos) end = t.size();
    out.push_back(t.substr(at, end - at));
    at = end + 1;
  }
  return out;
}

static bool makeType(const char* e, const char* v, const char* r, const char* c, std::string& out) {
  if (!e || !*e) { throwArg("a relationship type needs an element", "zElement"); return false; }
  if (!v || !*v) { throwArg("a relationship type needs an element version", "zElementVersion"); return false; }
  if (!r || !*r) { throwArg("a relationship type needs a refinement", "zRefinement"); return false; }
  out = prefix() + e + "/" + v + "/" + r + (c && *c ? std::string("/") + c : "");
  return true;
}

API char* CSharp_RelationshipType_make__SWIG_0(const char* e, const char* v, const char* r, const char* c) {
  std::string t;
  return makeType(e, v, r, c, t) ? dup(t) : nullptr;
}
API char* CSharp_RelationshipType_make__SWIG_1(const char* e, const char* v, const char* r) {
  return CSharp_RelationshipType_make__SWIG_0(e, v, r, nullptr);
}
API BOOL CSharp_RelationshipType_isSystemType__SWIG_0(const char* t, const char* e, const char* r) {
  if (!t || !isSystem(t)) return false;
  auto p = parts(t);
  return p.size() >= 3 && p[0] == str(e) && p[2] == str(r);
}
API BOOL CSharp_RelationshipType_isSystemType__SWIG_1(const char* t) { return t && isSystem(t); }

static Obj* relType(const std::string& t) {
  Obj* o = caller(new Obj("relationshiptype"));
  o->type = t;
  return o;
}
API Obj* CSharp_new_RelationshipType__SWIG_0(const char* e, const char* v, const char* r, const char* c) {
  std::string t;
  return makeType(e, v, r, c, t) ? relType(t) : nullptr;
}
API Obj* CSharp_new_RelationshipType__SWIG_1(const char* e, const char* v, const char* r) {
  return CSharp_new_RelationshipType__SWIG_0(e, v, r, nullptr);
}
API Obj* CSharp_new_RelationshipType__SWIG_2(const char* t) {
  if (!t || !*t) { throwArg("a relationship type can't be empty", "zRelType"); return nullptr; }
  return relType(t);
}
DELETE(RelationshipType)

API void CSharp_RelationshipType_append__SWIG_1(Obj* rt, const char* seg, const char* ver) {
  if (!seg || !*seg) { throwArg("a segment needs a name", "zSegment"); return; }
  if (!ver || !*ver) { throwArg("a segment needs a version", "zSegmentVersion"); return; }
  rt->type += std::string("/") + seg + "/" + ver;
}
API void CSharp_RelationshipType_append__SWIG_0(Obj* rt, const char* seg, unsigned year) {
  CSharp_RelationshipType_append__SWIG_1(rt, seg, std::to_string(year).c_str());
}

// eDefault: the part after the prefix; ePrefix: without the scheme; eFullPrefix: the whole type.
// A caller's own type comes back as it is in every form.
API char* CSharp_RelationshipType_parse__SWIG_0(Obj* rt, int form) {
  const std::string& t = rt->type;
  if (!isSystem(t) || form == 2) return dup(t);
  if (form == 1) return dup(t.substr(strlen(kHttp)));
  return dup(t.substr(prefix().size()));
}
API char* CSharp_RelationshipType_parse__SWIG_1(Obj* rt) { return CSharp_RelationshipType_parse__SWIG_0(rt, 0); }
API char* CSharp_RelationshipType_toString(Obj* rt) { return dup(rt->type); }

// ---- relationships: links of the source (an asset or the package) typed with the type -------
static bool isAsset(Obj* o) {
  return o && (o->kind == "component" || o->kind == "segment" || o->kind == "resource" || o->kind == "entity");
}

static bool relate(Obj* src, Obj* dst, const char* type, bool add) {
  if (!type) { throwNull("spzRelType"); return false; }
  if (!*type) { throwArg("a relationship needs a type", "spzRelType"); return false; }
  if (!src || !isAsset(dst)) return false;
  if (packageOf(dst) != packageOf(src)) { throwArg("the asset is in another package", "pIAsset"); return false; }
  auto it = std::find(src->links.begin(), src->links.end(), std::make_pair(std::string(type), dst));
  if (add == (it != src->links.end())) return false;
  if (add) src->links.push_back({type, dst});
  else src->links.erase(it);
  return true;
}

static Obj* related(Obj* src, const std::string& kind, const char* type, bool checked) {
  if (checked && !type) { throwNull("spzRelType"); return nullptr; }
  if (!src) return nullptr;
  std::vector<Obj*> from{src}, out;
  if (src->kind == "package") collect(src, "", from);  // the package's view: its own and its assets'
  for (Obj* f : from)
    if (f == src || isAsset(f))
      for (auto& l : f->links)
        if (l.second->kind == kind && (!type || l.first == type) &&
            std::find(out.begin(), out.end(), l.second) == out.end()) out.push_back(l.second);
  return enumOf(src, out);
}

API BOOL CSharp_IDesignAsset_addRelationship(Obj* a, Obj* b, const char* t) { return relate(a, b, t, true); }
API BOOL CSharp_IDesignAsset_removeRelationship(Obj* a, Obj* b, const char* t) { return relate(a, b, t, false); }
API Obj* CSharp_IDesignAsset_enumerateRelatedResources(Obj* a) { return related(a, "resource", nullptr, false); }
API Obj* CSharp_IDesignAsset_enumerateRelatedEntities(Obj* a) { return related(a, "entity", nullptr, false); }
API Obj* CSharp_IDesignAsset_enumerateRelatedSegments(Obj* a) { return related(a, "segment", nullptr, false); }
API Obj* CSharp_IDesignAsset_findRelatedResourceByType(Obj* a, const char* t) { return related(a, "resource", t, true); }
API Obj* CSharp_IDesignAsset_findRelatedEntityByType(Obj* a, const char* t) { return related(a, "entity", t, true); }
API Obj* CSharp_IDesignAsset_findRelatedSegmentByType(Obj* a, const char* t) { return related(a, "segment", t, true); }

API BOOL CSharp_IDesignPackage_addRelationship(Obj* p, Obj* b, const char* t) { return relate(p, b, t, true); }
API BOOL CSharp_IDesignPackage_removeRelationship(Obj* p, Obj* b, const char* t) { return relate(p, b, t, false); }
API Obj* CSharp_IDesignPackage_enumerateRelatedResources(Obj* p) { return related(p, "resource", nullptr, false); }
API Obj* CSharp_IDesignPackage_enumerateRelatedEntities(Obj* p) { return related(p, "entity", nullptr, false); }
API Obj* CSharp_IDesignPackage_enumerateRelatedSegments(Obj* p) { return related(p, "segment", nullptr, false); }
API Obj* CSharp_IDesignPackage_findRelatedResourceByType(Obj* p, const char* t) { return related(p, "resource", t, true); }
API Obj* CSharp_IDesignPackage_findRelatedEntityByType(Obj* p, const char* t) { return related(p, "entity", t, true); }
API Obj* CSharp_IDesignPackage_findRelatedSegmentByType(Obj* p, const char* t) { return related(p, "segment", t, true); }
API Obj* CSharp_IDesignPackage_findRelatedComponentByType(Obj* p, const char* t) { return related(p, "component", t, true); }

API BOOL CSharp_IDesignAssetService_addRelationship(Obj*, Obj* a, Obj* b, const char* t) { return relate(a, b, t, true); }
API BOOL CSharp_IDesignAssetService_removeRelationship(Obj*, Obj* a, Obj* b, const char* t) { return relate(a, b, t, false); }
API Obj* CSharp_IDesignAssetService_enumerateRelatedResources(Obj*, Obj* a) { return related(a, "resource", nullptr, false); }
API Obj* CSharp_IDesignAssetService_enumerateRelatedEntities(Obj*, Obj* a) { return related(a, "entity", nullptr, false); }
API Obj* CSharp_IDesignAssetService_enumerateRelatedSegments(Obj*, Obj* a) { return related(a, "segment", nullptr, false); }
API Obj* CSharp_IDesignAssetService_findRelatedResourceByType(Obj*, Obj* a, const char* t) { return related(a, "resource", t, true); }
API Obj* CSharp_IDesignAssetService_findRelatedEntityByType(Obj*, Obj* a, const char* t) { return related(a, "entity", t, true); }
API Obj* CSharp_IDesignAssetService_findRelatedSegmentByType(Obj*, Obj* a, const char* t) { return related(a, "segment", t, true); }

// A related resource is made in the asset's folder (a component or segment is its own folder) by
// the tree's own call, so its name rules hold.
extern "C" Obj* CSharp_IDesignFolder_createResource__SWIG_1(Obj* f, const char* name, const char* type);

static Obj* createRelated(Obj* a, const char* name, const char* type, const char* rel) {
  if (!rel) { throwNull("spzRelType"); return nullptr; }
  if (!*rel) { throwArg("a relationship needs a type", "spzRelType"); return nullptr; }
  if (!isAsset(a)) return nullptr;
  Obj* r = CSharp_IDesignFolder_createResource__SWIG_1(a->kind == "component" || a->kind == "segment" ? a : a->parent, name, type);
  if (r) a->links.push_back({rel, r});
  return r;
}

API Obj* CSharp_IDesignAsset_createRelatedResource(Obj* a, const char* n, const char* t, const char* r) { return createRelated(a, n, t, r); }
API Obj* CSharp_IDesignAssetService_createRelatedResource__SWIG_0(Obj*, Obj* a, const char* n, const char* t, const char* r, long long) {
  return createRelated(a, n, t, r);
}
API Obj* CSharp_IDesignAssetService_createRelatedResource__SWIG_1(Obj*, Obj* a, const char* n, const char* t, const char* r) {
  return createRelated(a, n, t, r);
}
DELETE(IDesignAssetService)

// ---- thumbnails: a link of the thumbnail type from the asset or the package to a resource ---------
static std::string thumbType() { return prefix() + "package/package-v1/thumbnail"; }

static Obj* thumbOf(Obj* src) {
  if (src)
    for (auto& l : src->links)
      if (l.first == thumbType()) return l.second;
  return nullptr;
}

static void setThumb(Obj* src, Obj* res) {
  if (!src) return;
  src->links.erase(std::remove_if(src->links.begin(), src->links.end(),
      [](const std::pair<std::string, Obj*>& l) { return l.first == thumbType(); }), src->links.end());
  if (res && (res->kind == "resource" || res->kind == "entity") && packageOf(res) == packageOf(src))
    src->links.push_back({thumbType(), res});
}

API Obj* CSharp_IDesignPackage_createThumbnail(Obj* p, const char* type) {
  if (!type) { throwNull("spzType"); return nullptr; }
  return addKid(p, "resource", "thumbnail", type);
}
API void CSharp_IDesignPackage_packageThumbnail__SWIG_0(Obj* p, Obj* res) { setThumb(p, res); }
API Obj* CSharp_IDesignPackage_packageThumbnail__SWIG_1(Obj* p) { return thumbOf(p); }
API void CSharp_IDesignAsset_thumbnail__SWIG_0(Obj* a, Obj* res) { setThumb(a, res); }
API Obj* CSharp_IDesignAsset_thumbnail__SWIG_1(Obj* a) { return thumbOf(a); }
API void CSharp_IDesignAssetService_thumbnail__SWIG_0(Obj*, Obj* a, Obj* res) { setThumb(a, res); }
API Obj* CSharp_IDesignAssetService_thumbnail__SWIG_1(Obj*, Obj* a) { return thumbOf(a); }

// Moves the resource into the asset's folder (kept where it is when the name is taken there or the
// folder is the resource itself or inside it) and makes it the asset's thumbnail.
API void CSharp_IDesignAssetService_moveThumbnail(Obj*, Obj* a, Obj* res) {
  if (!isAsset(a) || !res || !res->parent || packageOf(res) != packageOf(a)) return;
  Obj* to = a->kind == "component" || a->kind == "segment" ? a : a->parent;
  bool taken = false;
  for (Obj* k : to->kids) taken |= k != res && (k->kind == "resource" || k->kind == "entity") && k->name == res->name;
  for (Obj* p = to; p; p = p->parent) taken |= p == res;   // nor into itself (its own document's folder)
  auto& from = res->parent->kids;
  auto it = std::find(from.begin(), from.end(), res);
  if (!taken && it != from.end() && to != res->parent) {
    from.erase(it);
    res->parent = to;
    to->kids.push_back(res);
  }
  setThumb(a, res);
}

// ---- URIs: /<kind>/<guid> -------------------------------------------------------------------
static std::string uriOf(Obj* a) { return "/" + a->kind + "/" + guidText(a->guid); }

static Obj* assetAt(Obj* pkg, const char* uri) {
  if (!uri) { throwNull("spzURI"); return nullptr; }
  std::string u = uri;
  size_t slash = u.find('/', 1);
  if (!pkg || u.size() < 2 || u[0] != '/' || slash == std::string::npos) return nullptr;
  unsigned char g[16];
  if (uuid_parse(u.substr(slash + 1).c_str(), g)) return nullptr;
  Obj* a = findByGuid(pkg, g, u.substr(1, slash - 1));
  return isAsset(a) ? a : nullptr;
}

API char* CSharp_IDesignAsset_uri(Obj* a) { return dup(uriOf(a)); }
API char* CSharp_IDesignAssetService_AssetToURI(Obj*, Obj* a) { return isAsset(a) ? dup(uriOf(a)) : nullptr; }
API Obj* CSharp_IDesignPackage_URIToAsset(Obj* p, const char* uri) { return assetAt(p, uri); }
API Obj* CSharp_IDesignAssetService_URIToAsset(Obj*, Obj* p, const char* uri) { return assetAt(p, uri); }

// ---- compression mode: the attr "compression" that a save reads (teCompressionMode, eNormal by default)
API int CSharp_IDesignAsset_compressionMode(Obj* a) { return (int)a->num("compression", 3); }
API void CSharp_IDesignAsset_setCompressionMode(Obj* a, int mode) { a->attrs["compression"] = std::to_string(mode); }
