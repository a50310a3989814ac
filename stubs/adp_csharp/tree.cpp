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
