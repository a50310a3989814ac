// Stand-in for the native adp_csharp library (the real one can't be had here).
// indices.cpp: indices as kids of kind "index" of their component; membership is the index's links.
#include "core.hpp"
#include <algorithm>

static const char* kMember = "member";

static Obj* index(Obj* o) { return o && o->kind == "index" ? o : nullptr; }

static bool fits(Obj* a, const std::string& kind) {
  if (!a) return false;
  return kind == "resource" ? a->kind == "resource" || a->kind == "entity" : a->kind == kind;
}

static bool isMember(Obj* ix, Obj* a) {
  for (auto& l : ix->links)
    if (l.first == kMember && l.second == a) return true;
  return false;
}

// An asset joins once, and only an index of its own package (links are saved by GUID).
static void add(Obj* ix, Obj* a, const std::string& kind) {
  if (!index(ix) || !fits(a, kind) || packageOf(a) != packageOf(ix) || isMember(ix, a)) return;
  ix->links.push_back({kMember, a});
}

static void remove(Obj* ix, Obj* a) {
  if (!index(ix) || !a) return;
  auto& v = ix->links;
  v.erase(std::remove_if(v.begin(), v.end(),
      [a](const std::pair<std::string, Obj*>& l) { return l.first == kMember && l.second == a; }), v.end());
}

// The members of one kind, in the order they were added.
static std::vector<Obj*> members(Obj* ix, const std::string& kind) {
  std::vector<Obj*> out;
  if (index(ix))
    for (auto& l : ix->links)
      if (l.first == kMember && l.second->kind == kind) out.push_back(l.second);
  return out;
}

static Obj* enumerate(Obj* ix, const std::string& kind) { return index(ix) ? enumOf(packageOf(ix), members(ix, kind)) : nullptr; }

static Obj* findBy(Obj* ix, const std::string& kind, const char* value, bool byType, const char* param) {
  if (!value) { throwNull(param); return nullptr; }
  if (!index(ix)) return nullptr;
  std::vector<Obj*> out;
  for (Obj* m : members(ix, kind))
    if ((byType ? m->type : m->name) == value) out.push_back(m);
  return enumOf(packageOf(ix), out);
}

static Obj* findGuid(Obj* ix, const std::string& kind, Obj* rGUID) {
  if (!rGUID) { throwNull("rGUID"); return nullptr; }
  for (Obj* m : members(ix, kind))
    if (memcmp(m->guid, rGUID->guid, 16) == 0) return m;
  return nullptr;
}

static Obj* byName(Obj* c, const char* name) {
  for (Obj* k : kidsOf(c, "index"))
    if (k->name == name) return k;
  return nullptr;
}

static Obj* createIndex(Obj* c, const char* name) {
  if (!name) { throwNull("spzName"); return nullptr; }
  if (!c || c->kind != "component") return nullptr;
  if (!*name) { throwArg("an index needs a name", "spzName"); return nullptr; }
  if (byName(c, name)) { throwArg("the component has an index named " + std::string(name), "spzName"); return nullptr; }
  return addKid(c, "index", name, "");
}

static Obj* findIndex(Obj* c, const char* name) {
  if (!name) { throwNull("spzName"); return nullptr; }
  return c && c->kind == "component" ? byName(c, name) : nullptr;
}

static void destroyIndex(Obj* c, const char* name) {
  if (!name) { throwNull("spzName"); return; }
  if (!c || c->kind != "component") return;
  Obj* ix = byName(c, name);
  if (!ix) { throwArg("the component has no index named " + std::string(name), "spzName"); return; }
  destroyObj(ix);
}

static Obj* indices(Obj* c) { return c && c->kind == "component" ? enumOf(packageOf(c), kidsOf(c, "index")) : nullptr; }

// ---- on the component ---------------------------------------------------------------------------
API Obj* CSharp_IDesignComponent_createIndex(Obj* c, const char* name) { return createIndex(c, name); }
API Obj* CSharp_IDesignComponent_findIndexByName(Obj* c, const char* name) { return findIndex(c, name); }
API void CSharp_IDesignComponent_destroyIndex(Obj* c, const char* name) { destroyIndex(c, name); }
API Obj* CSharp_IDesignComponent_enumerateIndices(Obj* c) { return indices(c); }

// ---- the index ----------------------------------------------------------------------------------
API char* CSharp_IDesignIndex_name(Obj* ix) { return dup(ix->name); }
API void CSharp_IDesignIndex_addEntity(Obj* ix, Obj* a) { add(ix, a, "entity"); }
API void CSharp_IDesignIndex_addResource(Obj* ix, Obj* a) { add(ix, a, "resource"); }
API void CSharp_IDesignIndex_addSegment(Obj* ix, Obj* a) { add(ix, a, "segment"); }
API void CSharp_IDesignIndex_removeEntity(Obj* ix, Obj* a) { remove(ix, a); }
API void CSharp_IDesignIndex_removeResource(Obj* ix, Obj* a) { remove(ix, a); }
API void CSharp_IDesignIndex_removeSegment(Obj* ix, Obj* a) { remove(ix, a); }
API Obj* CSharp_IDesignIndex_findEntitiesByName(Obj* ix, const char* n) { return findBy(ix, "entity", n, false, "spzName"); }
API Obj* CSharp_IDesignIndex_findEntitiesByType(Obj* ix, const char* t) { return findBy(ix, "entity", t, true, "spzType"); }
API Obj* CSharp_IDesignIndex_findEntityByGUID(Obj* ix, Obj* g) { return findGuid(ix, "entity", g); }
API Obj* CSharp_IDesignIndex_findResourcesByName(Obj* ix, const char* n) { return findBy(ix, "resource", n, false, "spzName"); }
API Obj* CSharp_IDesignIndex_findResourcesByType(Obj* ix, const char* t) { return findBy(ix, "resource", t, true, "spzType"); }
API Obj* CSharp_IDesignIndex_findResourceByGUID(Obj* ix, Obj* g) { return findGuid(ix, "resource", g); }
API Obj* CSharp_IDesignIndex_findSegmentsByName(Obj* ix, const char* n) { return findBy(ix, "segment", n, false, "spzName"); }
API Obj* CSharp_IDesignIndex_findSegmentByGUID(Obj* ix, Obj* g) { return findGuid(ix, "segment", g); }
API Obj* CSharp_IDesignIndex_enumerateEntities(Obj* ix) { return enumerate(ix, "entity"); }
API Obj* CSharp_IDesignIndex_enumerateResources(Obj* ix) { return enumerate(ix, "resource"); }
API Obj* CSharp_IDesignIndex_enumerateSegments(Obj* ix) { return enumerate(ix, "segment"); }
DELETE(IDesignIndex)
ITERATOR(IDesignIndex)

// ---- the index service --------------------------------------------------------------------------
API Obj* CSharp_IDesignIndexService_createIndex(Obj*, Obj* c, const char* name) { return createIndex(c, name); }
API Obj* CSharp_IDesignIndexService_findIndexByName(Obj*, Obj* c, const char* name) { return findIndex(c, name); }
API void CSharp_IDesignIndexService_destroyIndex__SWIG_0(Obj*, Obj* c, const char* name) { destroyIndex(c, name); }
API void CSharp_IDesignIndexService_destroyIndex__SWIG_1(Obj*, Obj* ix) {
  if (index(ix)) destroyObj(ix);
}
API Obj* CSharp_IDesignIndexService_enumerateIndices(Obj*, Obj* c) { return indices(c); }
API void CSharp_IDesignIndexService_addEntity(Obj*, Obj* ix, Obj* a) { add(ix, a, "entity"); }
API void CSharp_IDesignIndexService_addResource(Obj*, Obj* ix, Obj* a) { add(ix, a, "resource"); }
API void CSharp_IDesignIndexService_addSegment(Obj*, Obj* ix, Obj* a) { add(ix, a, "segment"); }
API void CSharp_IDesignIndexService_removeEntity(Obj*, Obj* ix, Obj* a) { remove(ix, a); }
API void CSharp_IDesignIndexService_removeResource(Obj*, Obj* ix, Obj* a) { remove(ix, a); }
API void CSharp_IDesignIndexService_removeSegment(Obj*, Obj* ix, Obj* a) { remove(ix, a); }
API Obj* CSharp_IDesignIndexService_findEntitiesByName(Obj*, Obj* ix, const char* n) { return findBy(ix, "entity", n, false, "spzName"); }
API Obj* CSharp_IDesignIndexService_findEntitiesByType(Obj*, Obj* ix, const char* t) { return findBy(ix, "entity", t, true, "spzType"); }
API Obj* CSharp_IDesignIndexService_findEntityByGUID(Obj*, Obj* ix, Obj* g) { return findGuid(ix, "entity", g); }
API Obj* CSharp_IDesignIndexService_findResourcesByName(Obj*, Obj* ix, const char* n) { return findBy(ix, "resource", n, false, "spzName"); }
API Obj* CSharp_IDesignIndexService_findResourcesByType(Obj*, Obj* ix, const char* t) { return findBy(ix, "resource", t, true, "spzType"); }
API Obj* CSharp_IDesignIndexService_findResourceByGUID(Obj*, Obj* ix, Obj* g) { return findGuid(ix, "resource", g); }
API Obj* CSharp_IDesignIndexService_findSegmentsByName(Obj*, Obj* ix, const char* n) { return findBy(ix, "segment", n, false, "spzName"); }
API Obj* CSharp_IDesignIndexService_findSegmentByGUID(Obj*, Obj* ix, Obj* g) { return findGuid(ix, "segment", g); }
API Obj* CSharp_IDesignIndexService_enumerateEntities(Obj*, Obj* ix) { return enumerate(ix, "entity"); }
API Obj* CSharp_IDesignIndexService_enumerateResources(Obj*, Obj* ix) { return enumerate(ix, "resource"); }
API Obj* CSharp_IDesignIndexService_enumerateSegments(Obj*, Obj* ix) { return enumerate(ix, "segment"); }
DELETE(IDesignIndexService)
