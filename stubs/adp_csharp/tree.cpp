// Stand-in for the native adp_csharp library (the real one can't be had here).
// tree.cpp: the asset tree: folders (a component and a segment are their own folder), segments,
// resources and entities as kids of the folder they were made in, and their lookups.
#include "core.hpp"
#include <algorithm>

static bool isFolder(Obj* o) { return o && (o->kind == "component" || o->kind == "segment" || o->kind == "folder"); }
static bool isResource(Obj* o) { return o && (o->kind == "resource" || o->kind == "entity"); }

// Resources and entities share their names in a folder; folders and segments each have their own.
static std::string nameGroup(const std::string& kind) { return kind == "entity" ? "resource" : kind; }

static Obj* kidByName(Obj* f, const std::string& kind, const std::string& name) {
  for (Obj* k : kidsOf(f, kind))
    if (k->name == name) return k;
  return nullptr;
}

static bool nameTaken(Obj* f, const std::string& kind, const std::string& name) {
  for (Obj* k : f->kids)
    if (nameGroup(k->kind) == nameGroup(kind) && k->name == name) return true;
  return false;
}

// Creates a kid of folder f; refuses a missing, empty or taken name (checked entry points only).
static Obj* create(Obj* f, const std::string& kind, const char* name, const char* type, bool typed) {
  if (!isFolder(f)) { throwNull("pIFolder"); return nullptr; }
  if (!name) { throwNull("spzName"); return nullptr; }
  if (typed && !type) { throwNull("spzType"); return nullptr; }
  if (!*name) { throwArg("a " + kind + " needs a name", "spzName"); return nullptr; }
  if (nameTaken(f, kind, name)) { throwArg("the name " + std::string(name) + " is taken in this folder", "spzName"); return nullptr; }
  if (refuseReadOnly(f)) return nullptr;
  return addKid(f, kind, name, str(type));
}

static Obj* findByName(Obj* f, const std::string& kind, const char* name) {
  if (!name) { throwNull("spzName"); return nullptr; }
  return kidByName(f, kind, name);
}

static Obj* findByType(Obj* f, const std::string& kind, const char* type) {
  if (!type) { throwNull("spzType"); return nullptr; }
  std::vector<Obj*> out;
  for (Obj* k : kidsOf(f, kind))
    if (k->type == type) out.push_back(k);
  return enumOf(packageOf(f), out);
}

static Obj* enumerate(Obj* f, const std::string& kind) { return isFolder(f) ? enumOf(packageOf(f), kidsOf(f, kind)) : nullptr; }

static void destroyByName(Obj* f, const std::string& kind, const char* name) {
  if (!isFolder(f)) { throwNull("pIFolder"); return; }
  if (!name) { throwNull("spzName"); return; }
  Obj* o = kidByName(f, kind, name);
  if (!o) { throwArg("no " + kind + " named " + name + " in this folder", "spzName"); return; }
  destroyObj(o);
}

// Moves o into folder to: quietly nothing when to is inside o, in another package, or has the name.
static void moveInto(Obj* to, Obj* o) {
  if (!isFolder(to) || !o || !o->parent || packageOf(to) != packageOf(o)) return;
  for (Obj* p = to; p; p = p->parent)
    if (p == o) return;
  if (to == o->parent || nameTaken(to, o->kind, o->name)) return;
  auto& v = o->parent->kids;
  v.erase(std::remove(v.begin(), v.end(), o), v.end());
  o->parent = to;
  to->kids.push_back(o);
}

// ---- folders ------------------------------------------------------------------------------------
API Obj* CSharp_IDesignComponent_toDesignFolder(Obj* c) { return c; }
API Obj* CSharp_IDesignSegment_toDesignFolder(Obj* s) { return s; }
API char* CSharp_IDesignFolder_folderName(Obj* f) { return dup(f->name); }
API Obj* CSharp_IDesignFolder_createResource__SWIG_0(Obj* f, const char* name, const char* type, long long) {
  return create(f, "resource", name, type, true);
}
API Obj* CSharp_IDesignFolder_createResource__SWIG_1(Obj* f, const char* name, const char* type) {
  return create(f, "resource", name, type, true);
}
API void CSharp_IDesignFolder_destroyResource(Obj* f, const char* name) { destroyByName(f, "resource", name); }
API Obj* CSharp_IDesignFolder_enumerateResources(Obj* f) { return enumerate(f, "resource"); }
API Obj* CSharp_IDesignFolder_findResourceByName(Obj* f, const char* name) { return findByName(f, "resource", name); }
API Obj* CSharp_IDesignFolder_findResourcesByType(Obj* f, const char* type) { return findByType(f, "resource", type); }
API Obj* CSharp_IDesignFolder_createFolder(Obj* f, const char* name) { return create(f, "folder", name, "", false); }
API void CSharp_IDesignFolder_destroyFolder(Obj* f, const char* name) { destroyByName(f, "folder", name); }
API void CSharp_IDesignFolder_moveFolder(Obj* f, Obj* to) {
  if (f->kind == "folder") moveInto(to, f);
}
API Obj* CSharp_IDesignFolder_enumerateFolders(Obj* f) { return enumerate(f, "folder"); }
API Obj* CSharp_IDesignFolder_findFolderByName(Obj* f, const char* name) { return findByName(f, "folder", name); }
API Obj* CSharp_IDesignFolder_createEntity(Obj* f, const char* name, const char* type) { return create(f, "entity", name, type, true); }
API Obj* CSharp_IDesignFolder_enumerateEntities(Obj* f) { return enumerate(f, "entity"); }
API Obj* CSharp_IDesignFolder_findEntityByName(Obj* f, const char* name) { return findByName(f, "entity", name); }
API Obj* CSharp_IDesignFolder_findEntitiesByType(Obj* f, const char* type) { return findByType(f, "entity", type); }
API Obj* CSharp_IDesignFolder_createSegment(Obj* f, const char* name) { return create(f, "segment", name, "", false); }
API Obj* CSharp_IDesignFolder_enumerateSegments(Obj* f) { return enumerate(f, "segment"); }
API Obj* CSharp_IDesignFolder_findSegmentByName(Obj* f, const char* name) { return findByName(f, "segment", name); }
DELETE(IDesignFolder)
ITERATOR(IDesignFolder)

// ---- resources, entities, segments --------------------------------------------------------------
API char* CSharp_IDesignResource_name(Obj* r) { return dup(r->name); }
API char* CSharp_IDesignResource_type(Obj* r) { return dup(r->type); }
API Obj* CSharp_IDesignResource_Cast(Obj* a) { return isResource(a) ? a : nullptr; }
API Obj* CSharp_IDesignEntity_Cast(Obj* a) { return a && a->kind == "entity" ? a : nullptr; }
API Obj* CSharp_IDesignSegment_Cast(Obj* a) { return a && a->kind == "segment" ? a : nullptr; }
UPCAST(IDesignResource)
UPCAST(IDesignEntity)
UPCAST(IDesignSegment)
DELETE(IDesignResource)
DELETE(IDesignEntity)
DELETE(IDesignSegment)
ITERATOR(IDesignResource)
ITERATOR(IDesignEntity)
ITERATOR(IDesignSegment)

// ---- GUID lookups on the package ----------------------------------------------------------------
static Obj* byGuid(Obj* pkg, Obj* rGUID, const std::string& kind) {
  if (!pkg) { throwNull("pIPackage"); return nullptr; }
  if (!rGUID) { throwNull("rGUID"); return nullptr; }
  Obj* o = findByGuid(pkg, rGUID->guid, kind);
  return o || kind != "resource" ? o : findByGuid(pkg, rGUID->guid, "entity");  // an entity is a resource
}

API Obj* CSharp_IDesignPackage_findSegmentByGUID(Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "segment"); }
API Obj* CSharp_IDesignPackage_findResourceByGUID(Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "resource"); }
API Obj* CSharp_IDesignPackage_findEntityByGUID(Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "entity"); }

// ---- the component service: the package's calls, and moving a component to another package ------
Obj* createComponent(Obj* pkg, const char* name, const char* cls);
extern "C" {
Obj* CSharp_IDesignPackage_enumerateComponents(Obj* pkg);
Obj* CSharp_IDesignPackage_findComponentByName(Obj* pkg, const char* name, const char* cls);
Obj* CSharp_IDesignPackage_findComponentsByClass(Obj* pkg, const char* cls);
Obj* CSharp_IDesignPackage_findComponentsByName(Obj* pkg, const char* name);
Obj* CSharp_IDesignPackage_findRelatedComponentByType(Obj* pkg, const char* type);
}

static bool isPackage(Obj* p) {
  if (!p) throwNull("pIPackage");
  return p != nullptr;
}

// Drops the links of o's subtree that point outside it (they would cross packages).
static void keepInside(Obj* o, Obj* top) {
  o->links.erase(std::remove_if(o->links.begin(), o->links.end(), [top](const std::pair<std::string, Obj*>& l) {
    for (Obj* p = l.second; p; p = p->parent)
      if (p == top) return false;
    return true;
  }), o->links.end());
  for (Obj* k : o->kids) keepInside(k, top);
}

API Obj* CSharp_IDesignComponentService_createComponent(Obj*, Obj* pkg, const char* name, const char* cls) {
  return createComponent(pkg, name, cls);
}
API void CSharp_IDesignComponentService_destroyComponent(Obj*, Obj* c) {
  if (c && c->kind == "component") destroyObj(c);
}
API void CSharp_IDesignComponentService_moveComponent(Obj*, Obj* pkg, Obj* c) {
  if (!pkg || pkg->kind != "package" || !c || c->kind != "component" || packageOf(c) == pkg || !packageOf(c)) return;
  destroyObj(c);  // detaches it from its package and drops that package's links to it
  keepInside(c, c);
  c->parent = pkg;
  pkg->kids.push_back(c);
}
API Obj* CSharp_IDesignComponentService_enumerateComponents(Obj*, Obj* pkg) {
  return pkg ? CSharp_IDesignPackage_enumerateComponents(pkg) : nullptr;
}
API Obj* CSharp_IDesignComponentService_findComponentByName(Obj*, Obj* pkg, const char* name, const char* cls) {
  return isPackage(pkg) ? CSharp_IDesignPackage_findComponentByName(pkg, name, cls) : nullptr;
}
API Obj* CSharp_IDesignComponentService_findComponentsByClass(Obj*, Obj* pkg, const char* cls) {
  return isPackage(pkg) ? CSharp_IDesignPackage_findComponentsByClass(pkg, cls) : nullptr;
}
API Obj* CSharp_IDesignComponentService_findComponentsByName(Obj*, Obj* pkg, const char* name) {
  return isPackage(pkg) ? CSharp_IDesignPackage_findComponentsByName(pkg, name) : nullptr;
}
API Obj* CSharp_IDesignComponentService_findComponentByGUID(Obj*, Obj* pkg, Obj* rGUID) {
  return byGuid(pkg, rGUID, "component");
}
API Obj* CSharp_IDesignComponentService_findRelatedComponentByType(Obj*, Obj* pkg, const char* type) {
  return isPackage(pkg) ? CSharp_IDesignPackage_findRelatedComponentByType(pkg, type) : nullptr;
}
DELETE(IDesignComponentService)

// ---- the segment, entity and resource services: the folder's calls, and destroy/move by object ---
static void destroyKind(Obj* o, bool (*fits)(Obj*)) {
  if (fits(o)) destroyObj(o);
}
static bool isSegment(Obj* o) { return o && o->kind == "segment"; }
static bool isEntity(Obj* o) { return o && o->kind == "entity"; }
static bool isPlainFolder(Obj* o) { return o && o->kind == "folder"; }

API Obj* CSharp_IDesignSegmentService_createSegment(Obj*, Obj* f, const char* name) { return create(f, "segment", name, "", false); }
API void CSharp_IDesignSegmentService_destroySegment(Obj*, Obj* s) { destroyKind(s, isSegment); }
API void CSharp_IDesignSegmentService_moveSegment(Obj*, Obj* f, Obj* s) {
  if (isSegment(s)) moveInto(f, s);
}
API Obj* CSharp_IDesignSegmentService_enumerateSegments(Obj*, Obj* f) { return enumerate(f, "segment"); }
API Obj* CSharp_IDesignSegmentService_findSegmentByName(Obj*, Obj* f, const char* name) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByName(f, "segment", name);
}
API Obj* CSharp_IDesignSegmentService_findSegmentByGUID(Obj*, Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "segment"); }
DELETE(IDesignSegmentService)

API Obj* CSharp_IDesignEntityService_createEntity__SWIG_0(Obj*, Obj* f, const char* name, const char* type, long long) {
  return create(f, "entity", name, type, true);
}
API Obj* CSharp_IDesignEntityService_createEntity__SWIG_1(Obj*, Obj* f, const char* name, const char* type) {
  return create(f, "entity", name, type, true);
}
API void CSharp_IDesignEntityService_destroyEntity__SWIG_0(Obj*, Obj* f, const char* name) { destroyByName(f, "entity", name); }
API void CSharp_IDesignEntityService_destroyEntity__SWIG_1(Obj*, Obj* e) { destroyKind(e, isEntity); }
API void CSharp_IDesignEntityService_moveEntity(Obj*, Obj* f, Obj* e) {
  if (isEntity(e)) moveInto(f, e);
}
API Obj* CSharp_IDesignEntityService_enumerateEntities(Obj*, Obj* f) { return enumerate(f, "entity"); }
API Obj* CSharp_IDesignEntityService_findEntityByName(Obj*, Obj* f, const char* name) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByName(f, "entity", name);
}
API Obj* CSharp_IDesignEntityService_findEntitiesByType(Obj*, Obj* f, const char* type) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByType(f, "entity", type);
}
API Obj* CSharp_IDesignEntityService_findEntityByGUID(Obj*, Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "entity"); }
DELETE(IDesignEntityService)

API Obj* CSharp_IDesignResourceService_createResource__SWIG_0(Obj*, Obj* f, const char* name, const char* type, long long) {
  return create(f, "resource", name, type, true);
}
API Obj* CSharp_IDesignResourceService_createResource__SWIG_1(Obj*, Obj* f, const char* name, const char* type) {
  return create(f, "resource", name, type, true);
}
API void CSharp_IDesignResourceService_destroyResource__SWIG_0(Obj*, Obj* f, const char* name) { destroyByName(f, "resource", name); }
API void CSharp_IDesignResourceService_destroyResource__SWIG_1(Obj*, Obj* r) { destroyKind(r, isResource); }
API void CSharp_IDesignResourceService_moveResource(Obj*, Obj* f, Obj* r) {
  if (isResource(r)) moveInto(f, r);
}
API Obj* CSharp_IDesignResourceService_enumerateResources(Obj*, Obj* f) { return enumerate(f, "resource"); }
API Obj* CSharp_IDesignResourceService_findResourceByName(Obj*, Obj* f, const char* name) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByName(f, "resource", name);
}
API Obj* CSharp_IDesignResourceService_findResourceByGUID(Obj*, Obj* pkg, Obj* rGUID) { return byGuid(pkg, rGUID, "resource"); }
API Obj* CSharp_IDesignResourceService_findResourcesByType(Obj*, Obj* f, const char* type) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByType(f, "resource", type);
}
API Obj* CSharp_IDesignResourceService_createFolder(Obj*, Obj* f, const char* name) { return create(f, "folder", name, "", false); }
API void CSharp_IDesignResourceService_destroyFolder__SWIG_0(Obj*, Obj* f, const char* name) { destroyByName(f, "folder", name); }
API void CSharp_IDesignResourceService_destroyFolder__SWIG_1(Obj*, Obj* f) { destroyKind(f, isPlainFolder); }
API void CSharp_IDesignResourceService_moveFolder(Obj*, Obj* to, Obj* f) {
  if (isPlainFolder(f)) moveInto(to, f);
}
API Obj* CSharp_IDesignResourceService_enumerateFolders(Obj*, Obj* f) { return enumerate(f, "folder"); }
API Obj* CSharp_IDesignResourceService_findFolderByName(Obj*, Obj* f, const char* name) {
  if (!f) { throwNull("pIFolder"); return nullptr; }
  return findByName(f, "folder", name);
}
DELETE(IDesignResourceService)
