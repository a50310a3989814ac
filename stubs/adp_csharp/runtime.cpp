// Stand-in for the native adp_csharp library (the real one can't be had here).
// runtime.cpp: runtimes and their named tags, each tag holding one item of the data model.
//
// A runtime is an Obj of kind "dataruntime", a temp of root() until it is bound to a package, then
// a kid of that package (and so saved with it). Its tags are its kids: kind "tag", name = the tag's
// name, type = the kind of item it holds ("" for a plain tag; "node", "data", "attribute",
// "definition", "construct", "link", "sampler", "eval"). The item is the tag itself: every
// make/to hands out the tag's pointer. An item's fields are attrs ("role", "source", "width",
// "type" and "dim" of an attribute, "prop" of a property node...), the tags it refers to are
// links ("type", "target", "impl", "construct", "attribute", "sampler", "self", "child" for a
// graph connection), and a data item's lines are its bytes (height * width).
#include "core.hpp"
#include <algorithm>
#include <mutex>

static bool isRt(Obj* o) { return o && o->kind == "dataruntime"; }
static bool isTag(Obj* o) { return o && o->kind == "tag" && isRt(o->parent); }
static Obj* of(Obj* tag, const char* kind) { return isTag(tag) && tag->type == kind ? tag : nullptr; }
static bool isNode(Obj* t) { return of(t, "node") != nullptr; }

static Obj* park(Obj* o) {   // kept, not freed: C# wrappers handed out earlier may hold it
  static std::vector<Obj*> parked;
  static std::mutex parkedLock;
  std::lock_guard<std::mutex> hold(parkedLock);
  parked.push_back(o);
  return o;
}

static Obj* findTag(Obj* rt, const std::string& name) {
  if (!isRt(rt)) return nullptr;
  for (Obj* t : rt->kids)
    if (t->name == name) return t;
  return nullptr;
}

// A new tag under name (a made-up one for null); null when the name is taken.
static Obj* newTag(Obj* rt, const char* name, const std::string& item) {
  if (!isRt(rt)) return nullptr;
  std::string n;
  if (name) {
    n = name;
  } else {
    do {
      rt->attrs["~next"] = std::to_string(rt->num("~next") + 1);
      n = "#" + rt->attrs["~next"];
    } while (findTag(rt, n));
  }
  if (findTag(rt, n)) return nullptr;
  return addKid(rt, "tag", n, item);
}

static Obj* linked(Obj* o, const std::string& type) {
  if (o)
    for (auto& l : o->links)
      if (l.first == type) return l.second;
  return nullptr;
}

static void setLink(Obj* o, const std::string& type, Obj* target) {
  o->links.erase(std::remove_if(o->links.begin(), o->links.end(),
      [&](const std::pair<std::string, Obj*>& l) { return l.first == type; }), o->links.end());
  if (target) o->links.push_back({type, target});
}

static void dropTag(Obj* tag) {
  Obj* rt = tag->parent;
  for (Obj* t : rt->kids)
    t->links.erase(std::remove_if(t->links.begin(), t->links.end(),
        [tag](const std::pair<std::string, Obj*>& l) { return l.second == tag; }), t->links.end());
  rt->kids.erase(std::find(rt->kids.begin(), rt->kids.end(), tag));
  tag->parent = nullptr;
  park(tag);
}

// ---- data lines: width bytes a line, the width given by the type when it is an attribute ------
static unsigned typeBytes(long t) {
  static const unsigned sizes[] = {0, 4, 1, 1, 1, 2, 2, 4, 4, 8, 8, 4, 8, 2, 1};
  return t >= 0 && t < 15 ? sizes[t] : 0;
}

static unsigned width(Obj* d) { return (unsigned)std::max(1L, d->num("width", 1)); }
static unsigned height(Obj* d) { return (unsigned)(d->bytes.size() / width(d)); }
// The lines held in memory: the height, or more after IDataSourceBinding.grow reserved room.
static unsigned capacity(Obj* d) { return std::max((unsigned)d->num("~capacity"), height(d)); }
static unsigned footprint(Obj* d) { return capacity(d) * width(d); }

static void setHeight(Obj* d, unsigned lines) { d->bytes.resize((size_t)lines * width(d), 0); }

static void setLines(Obj* d, const unsigned char* p, size_t n) {
  d->bytes.assign(p, p + n);
  d->bytes.resize((n + width(d) - 1) / width(d) * width(d), 0);
}

// ---- the runtime ----------------------------------------------------------------------------
static Obj* newRuntime() { return temp(root(), "dataruntime"); }

API Obj* CSharp_IDataServices_make() { return newRuntime(); }
API Obj* CSharp_new_IDataServices() { return caller(new Obj("dataservices")); }
DELETE(IDataServices)

API BOOL CSharp_IRuntime_reset(Obj* rt);

// Drops the runtime's tags, then the runtime.
API void CSharp_IDataServices_destroy(Obj* rt) {
  if (!isRt(rt)) return;
  CSharp_IRuntime_reset(rt);
  if (rt->parent == root()) {
    dropTemp(root(), rt);
    rt->parent = nullptr;
    park(rt);
  } else if (rt->parent) {
    destroyObj(rt);
  }
}

API Obj* CSharp_IRuntime_make(Obj* rt, const char* pName) { return pName ? newTag(rt, pName, "") : nullptr; }
API Obj* CSharp_IRuntime_lookup(Obj* rt, const char* pName) { return findTag(rt, str(pName)); }

API BOOL CSharp_IRuntime_rename(Obj* rt, Obj* tag, const char* pName) {
  if (!isTag(tag) || tag->parent != rt || !pName) return false;
  Obj* other = findTag(rt, pName);
  if (other && other != tag) return false;
  tag->name = pName;
  return true;
}

API BOOL CSharp_IRuntime_destroy(Obj* rt, Obj* tag) {
  if (!isTag(tag) || tag->parent != rt) return false;
  dropTag(tag);
  return true;
}

API BOOL CSharp_IRuntime_reset(Obj* rt) {
  if (!isRt(rt)) return false;
  while (!rt->kids.empty()) dropTag(rt->kids.back());
  return true;
}

API void CSharp_IRuntime_statistics(Obj* rt, Obj* rStats) {
  if (!rStats) { throwNull("rStats"); return; }
  unsigned long total = 0, caching = 0;
  for (Obj* t : rt->kids) {
    total += footprint(t);
    if (t->attr("~caching") == "1") caching += footprint(t);
  }
  rStats->attrs["watermark"] = std::to_string(rt->num("~watermark"));
  rStats->attrs["tags"] = std::to_string(rt->kids.size());
  rStats->attrs["swap"] = "0";   // nothing is ever swapped out: every line stays in memory
  rStats->attrs["total"] = std::to_string((total + 1023) / 1024);
  rStats->attrs["caching"] = std::to_string((caching + 1023) / 1024);
}

API BOOL CSharp_IRuntime_locking__SWIG_0(Obj* rt) { return rt->attr("~locking") == "1"; }
API void CSharp_IRuntime_locking__SWIG_1(Obj* rt, BOOL b) { rt->attrs["~locking"] = b ? "1" : "0"; }

API int CSharp_IRuntime_watermark(Obj* rt, unsigned n) {
  int before = (int)rt->num("~watermark");
  rt->attrs["~watermark"] = std::to_string(n);
  return before;
}

// Writes nothing anywhere (the lines live in memory): clears every line marked dirty.
API BOOL CSharp_IRuntime_flush(Obj* rt) {
  for (Obj* t : rt->kids) t->attrs.erase("~dirty");
  return true;
}

// Gives back the room reserved by IDataSourceBinding.grow; returns the bytes released.
API int CSharp_IRuntime_compactify(Obj* rt) {
  long freed = 0;
  for (Obj* t : rt->kids) {
    freed += (long)(capacity(t) - height(t)) * width(t);
    t->attrs.erase("~capacity");
  }
  return (int)freed;
}

// ---- statistics and locks -------------------------------------------------------------------------
API Obj* CSharp_new_Statistics() { return caller(new Obj("statistics")); }
DELETE(Statistics)
#define STAT(F, K) \
  API unsigned CSharp_Statistics_##F##_get(Obj* s) { return (unsigned)s->num(K); } \
  API void CSharp_Statistics_##F##_set(Obj* s, unsigned v) { s->attrs[K] = std::to_string(v); }
STAT(_nWatermark, "watermark")
STAT(_nTags, "tags")
STAT(_nSwapPct, "swap")
STAT(_nTotalKb, "total")
STAT(_nCachingKb, "caching")

API Obj* CSharp_new_ILock() { return caller(new Obj("lock")); }
DELETE(ILock)
DELETE(ITag)
DELETE(ITagSet)

// ---- nodes ----------------------------------------------------------------------------------------
static Obj* makeNode(Obj* rt, Obj* type, const char* tag, const char* name, const char* role, long index) {
  Obj* n = newTag(rt, tag, "node");
  if (!n) return nullptr;
  setLink(n, "type", type);
  n->attrs["name"] = str(name);
  n->attrs["role"] = str(role);
  n->attrs["index"] = std::to_string(index);
  return n;
}

API Obj* CSharp_INode_make__SWIG_0(Obj* rt, Obj* type, const char* tag, const char* name, const char* role, unsigned index) {
  return makeNode(rt, type, tag, name, role, index);
}
API Obj* CSharp_INode_make__SWIG_1(Obj* rt, Obj* type, const char* tag, const char* name, const char* role) {
  return makeNode(rt, type, tag, name, role, 0);
}
API Obj* CSharp_INode_make__SWIG_2(Obj* rt, Obj* type, const char* tag, const char* name) {
  return makeNode(rt, type, tag, name, nullptr, 0);
}
API Obj* CSharp_INode_make__SWIG_3(Obj* rt, Obj* type, const char* tag) { return makeNode(rt, type, tag, nullptr, nullptr, 0); }
API Obj* CSharp_INode_make__SWIG_4(Obj* rt, Obj* type) { return makeNode(rt, type, nullptr, nullptr, nullptr, 0); }
API Obj* CSharp_INode_to(Obj* tag) { return of(tag, "node"); }
API Obj* CSharp_INode_tag(Obj* n) { return n; }
API Obj* CSharp_INode_type__SWIG_0(Obj* n) { return linked(n, "type"); }
API BOOL CSharp_INode_type__SWIG_1(Obj* n, Obj* pTag) {
  if (!pTag) return false;
  setLink(n, "type", pTag);
  return true;
}
API char* CSharp_INode_name__SWIG_0(Obj* n) { return dup(n->attr("name")); }
API void CSharp_INode_name__SWIG_1(Obj* n, const char* pName) { n->attrs["name"] = str(pName); }
API char* CSharp_INode_role(Obj* n) { return dup(n->attr("role")); }

// The connected kid of the given item kind (a node or a data item) playing role.
static Obj* kidByRole(Obj* n, const char* kind, const char* role) {
  for (auto& l : n->links)
    if (l.first == "child" && l.second->type == kind && l.second->attr("role") == str(role)) return l.second;
  return nullptr;
}
API Obj* CSharp_INode_data(Obj* n, const char* pRole) { return kidByRole(n, "data", pRole); }
API Obj* CSharp_INode_node(Obj* n, const char* pRole) { return kidByRole(n, "node", pRole); }

// ---- data -------------------------------------------------------------------------------------------
static Obj* makeData(Obj* rt, Obj* type, const char* tag, const char* role, const char* src) {
  Obj* d = newTag(rt, tag, "data");
  if (!d) return nullptr;
  setLink(d, "type", type);
  d->attrs["role"] = str(role);
  d->attrs["source"] = str(src);
  Obj* a = of(type, "attribute");
  d->attrs["width"] = std::to_string(a ? std::max(1u, typeBytes(a->num("type")) * (unsigned)a->num("dim", 1)) : 1);
  return d;
}

API Obj* CSharp_IData_make__SWIG_0(Obj* rt, Obj* type, const char* tag, const char* role, const char* src) {
  return makeData(rt, type, tag, role, src);
}
API Obj* CSharp_IData_make__SWIG_1(Obj* rt, Obj* type, const char* tag, const char* role) { return makeData(rt, type, tag, role, nullptr); }
API Obj* CSharp_IData_make__SWIG_2(Obj* rt, Obj* type, const char* tag) { return makeData(rt, type, tag, nullptr, nullptr); }
API Obj* CSharp_IData_make__SWIG_3(Obj* rt, Obj* type) { return makeData(rt, type, nullptr, nullptr, nullptr); }
API Obj* CSharp_IData_to(Obj* tag) { return of(tag, "data"); }
API Obj* CSharp_IData_tag(Obj* d) { return d; }
API char* CSharp_IData_role__SWIG_0(Obj* d) { return dup(d->attr("role")); }
API void CSharp_IData_role__SWIG_1(Obj* d, const char* pRole) { d->attrs["role"] = str(pRole); }
API Obj* CSharp_IData_type(Obj* d) { return linked(d, "type"); }
// The trait that shapes every line: the data's type when that is an attribute.
API Obj* CSharp_IData_trait(Obj* d) { return of(linked(d, "type"), "attribute"); }
API char* CSharp_IData_source__SWIG_0(Obj* d) { return dup(d->attr("source")); }
API BOOL CSharp_IData_source__SWIG_1(Obj* d, const char* pSrc) {
  d->attrs["source"] = str(pSrc);
  return true;
}
API unsigned CSharp_IData_height(Obj* d) { return height(d); }
API unsigned CSharp_IData_bytes(Obj* d) { return (unsigned)d->bytes.size(); }
API BOOL CSharp_IData_resize(Obj* d, unsigned n) {
  setHeight(d, n);
  return true;
}
API BOOL CSharp_IData_append(Obj* d, unsigned n) {
  setHeight(d, height(d) + n);
  return true;
}

// Views and arrays: lines copied out of a data item (or a property node), freed by destroy.
static Obj* newView(const std::string& kind, Obj* from) {
  Obj* v = temp(root(), kind);
  if (from) {
    v->bytes = from->bytes;
    v->attrs = from->attrs;
  }
  return v;
}

static void freeView(Obj* v, const std::string& kind) {
  if (!v || v->kind != kind || v->parent != root()) return;
  dropTemp(root(), v);
  delete v;
}

API Obj* CSharp_IData_view() { return newView("dataview", nullptr); }
API Obj* CSharp_IData_array() { return newView("dataarray", nullptr); }
API void CSharp_IData_destroy__SWIG_0(Obj* v) { freeView(v, "dataview"); }
API void CSharp_IData_destroy__SWIG_1(Obj* a) { freeView(a, "dataarray"); }

// The text pBuf becomes the data's lines (the last one padded with zeros); the array keeps a copy.
API BOOL CSharp_IData_cache__SWIG_0(Obj* d, const char* pBuf, Obj* pArray) {
  if (!pBuf) return false;
  setLines(d, (const unsigned char*)pBuf, strlen(pBuf));
  if (pArray && pArray->kind == "dataarray") pArray->bytes = d->bytes;
  d->attrs["~caching"] = "1";
  return true;
}

// The view takes a copy of the data's lines.
API BOOL CSharp_IData_cache__SWIG_1(Obj* d, Obj* v) {
  if (!v || v->kind != "dataview") return false;
  v->bytes = d->bytes;
  d->attrs["~caching"] = "1";
  return true;
}

// The data takes the view's lines.
API BOOL CSharp_IData_update(Obj* d, Obj* v) {
  if (!v || v->kind != "dataview") return false;
  setLines(d, v->bytes.data(), v->bytes.size());
  d->attrs["~dirty"] = "1";
  return true;
}

// A node's own value: a data item linked as "self".
API Obj* CSharp_INode_self__SWIG_1(Obj* n, BOOL bCreate) {
  Obj* s = linked(n, "self");
  if (!s && bCreate && (s = makeData(n->parent, nullptr, nullptr, "self", nullptr))) setLink(n, "self", s);
  return s;
}
API Obj* CSharp_INode_self__SWIG_2(Obj* n) { return CSharp_INode_self__SWIG_1(n, false); }
API BOOL CSharp_INode_self__SWIG_0(Obj* n, Obj* v) {
  Obj* s = CSharp_INode_self__SWIG_1(n, true);
  return s && CSharp_IData_update(s, v);
}

// ---- attributes, definitions, constructs, links, samplers, evaluations ------------------------------
static Obj* makeAttribute(Obj* rt, const char* tag, int type, unsigned dim) {
  Obj* a = newTag(rt, tag, "attribute");
  if (!a) return nullptr;
  a->attrs["type"] = std::to_string(type);
  a->attrs["dim"] = std::to_string(dim);
  return a;
}
API Obj* CSharp_IAttribute_make__SWIG_0(Obj* rt, const char* tag, int type, unsigned dim) { return makeAttribute(rt, tag, type, dim); }
API Obj* CSharp_IAttribute_make__SWIG_1(Obj* rt, const char* tag, int type) { return makeAttribute(rt, tag, type, 1); }
API Obj* CSharp_IAttribute_to(Obj* tag) { return of(tag, "attribute"); }
API Obj* CSharp_IAttribute_tag(Obj* a) { return a; }
// An eEnum attribute's enumeration: one temp of the attribute, made on the first call.
API Obj* CSharp_IAttribute_enumeration(Obj* a) {
  if (a->num("type") != 1) return nullptr;
  for (Obj* t : a->temps)
    if (t->kind == "attributeenumeration") return t;
  return temp(a, "attributeenumeration");
}
API int CSharp_IAttribute_type(Obj* a) { return (int)a->num("type"); }
API unsigned CSharp_IAttribute_dim(Obj* a) { return (unsigned)a->num("dim"); }

// No C# caller can fill an ITagSet, so the members are never more than the tag.
API Obj* CSharp_IDefinition_make__SWIG_0(Obj* rt, const char* tag, Obj* pMembers) {
  Obj* d = newTag(rt, tag, "definition");
  if (d) d->attrs["dirty"] = "0";
  return d;
}
API Obj* CSharp_IDefinition_make__SWIG_1(Obj* rt, const char* tag) { return CSharp_IDefinition_make__SWIG_0(rt, tag, nullptr); }
API Obj* CSharp_IDefinition_to(Obj* tag) { return of(tag, "definition"); }
API Obj* CSharp_IDefinition_tag(Obj* d) { return d; }
API BOOL CSharp_IDefinition_dirty__SWIG_0(Obj* d) { return d->attr("dirty") == "1"; }
API void CSharp_IDefinition_dirty__SWIG_1(Obj* d, BOOL b) { d->attrs["dirty"] = b ? "1" : "0"; }

API Obj* CSharp_IConstruct_make(Obj* rt, const char* tag, const char* role, Obj* impl) {
  Obj* c = newTag(rt, tag, "construct");
  if (!c) return nullptr;
  c->attrs["role"] = str(role);
  setLink(c, "impl", impl);
  return c;
}
API Obj* CSharp_IConstruct_to(Obj* tag) { return of(tag, "construct"); }
API Obj* CSharp_IConstruct_tag(Obj* c) { return c; }
API Obj* CSharp_IConstruct_impl(Obj* c) { return linked(c, "impl"); }
API char* CSharp_IConstruct_role(Obj* c) { return dup(c->attr("role")); }

static Obj* makeLink(Obj* rt, Obj* target, const char* role) {
  if (!isTag(target)) return nullptr;
  Obj* l = newTag(rt, nullptr, "link");
  if (!l) return nullptr;
  l->attrs["role"] = str(role);
  setLink(l, "target", target);
  return l;
}
API Obj* CSharp_ILink_make__SWIG_0(Obj* rt, Obj* target, const char* role) { return makeLink(rt, target, role); }
API Obj* CSharp_ILink_make__SWIG_1(Obj* rt, Obj* target) { return makeLink(rt, target, nullptr); }
API Obj* CSharp_ILink_to(Obj* tag) { return of(tag, "link"); }
API Obj* CSharp_ILink_tag(Obj* l) { return l; }
API Obj* CSharp_ILink_target(Obj* l) { return linked(l, "target"); }
API char* CSharp_ILink_role(Obj* l) { return dup(l->attr("role")); }

static Obj* makeSampler(Obj* rt, const char* tag, Obj* construct, int type, unsigned dim) {
  Obj* s = newTag(rt, tag, "sampler");
  if (!s) return nullptr;
  setLink(s, "construct", construct);
  s->attrs["type"] = std::to_string(type);
  s->attrs["dim"] = std::to_string(dim);
  return s;
}
API Obj* CSharp_ISampler_make__SWIG_0(Obj* rt, const char* tag, Obj* c, int type, unsigned dim) { return makeSampler(rt, tag, c, type, dim); }
API Obj* CSharp_ISampler_make__SWIG_1(Obj* rt, const char* tag, Obj* c, int type) { return makeSampler(rt, tag, c, type, 1); }
API Obj* CSharp_ISampler_to(Obj* tag) { return of(tag, "sampler"); }
API Obj* CSharp_ISampler_tag(Obj* s) { return s; }

// Evaluates an attribute with a sampler: both must be items of those kinds.
API Obj* CSharp_IEval_make(Obj* rt, Obj* attribute, Obj* sampler) {
  if (!of(attribute, "attribute") || !of(sampler, "sampler")) return nullptr;
  Obj* e = newTag(rt, nullptr, "eval");
  if (!e) return nullptr;
  setLink(e, "attribute", attribute);
  setLink(e, "sampler", sampler);
  return e;
}
API Obj* CSharp_IEval_to(Obj* tag) { return of(tag, "eval"); }
API Obj* CSharp_IEval_tag(Obj* e) { return e; }

// ---- property nodes: nodes whose "prop" attr names their kind; a primitive's value is its bytes ---
static Obj* makeProperty(Obj* rt, const char* tag, const char* prop) {
  Obj* n = makeNode(rt, nullptr, tag, tag, nullptr, 0);
  if (n) n->attrs["prop"] = prop;
  return n;
}

static size_t valueBytes(int type, const unsigned char* p) {
  static const size_t sizes[] = {0, 1, 1, 1, 2, 2, 4, 4, 8, 8, 4, 8};
  if (type == 12) return p ? strlen((const char*)p) : 0;   // eString
  return type >= 0 && type < 12 ? sizes[type] : 0;
}

API Obj* CSharp_IPropertyPrimitive_make(Obj* rt, const char* tag, const unsigned char* pVal, int eValue) {
  Obj* n = makeProperty(rt, tag, "primitive");
  if (!n) return nullptr;
  n->attrs["valuetype"] = std::to_string(eValue);
  if (pVal) n->bytes.assign(pVal, pVal + valueBytes(eValue, pVal));
  return n;
}
API Obj* CSharp_IPropertyTable_make(Obj* rt, const char* tag) { return makeProperty(rt, tag, "table"); }
API Obj* CSharp_IPropertyArray_make(Obj* rt, const char* tag, int eValue) {
  Obj* n = makeProperty(rt, tag, "array");
  if (n) n->attrs["valuetype"] = std::to_string(eValue);
  return n;
}
API Obj* CSharp_IPropertyMap_make(Obj* rt, const char* tag, int eKey, int eValue) {
  Obj* n = makeProperty(rt, tag, "map");
  if (!n) return nullptr;
  n->attrs["keytype"] = std::to_string(eKey);
  n->attrs["valuetype"] = std::to_string(eValue);
  return n;
}

// A property node's view: its value and fields, copied; null for a node of another kind.
#define PROPERTY_VIEW(X, prop) \
  API Obj* CSharp_##X##_view(Obj* n) { return isNode(n) && n->attr("prop") == prop ? newView("view:" prop, n) : nullptr; } \
  API void CSharp_##X##_destroy(Obj* v) { freeView(v, "view:" prop); }
PROPERTY_VIEW(IPropertyPrimitive, "primitive")
PROPERTY_VIEW(IPropertyTable, "table")
PROPERTY_VIEW(IPropertyArray, "array")
PROPERTY_VIEW(IPropertyMap, "map")

// ---- graphs: a node connects items of its runtime as its kids ("child" links) ------------------
API Obj* CSharp_IGraphable_to(Obj* tag) { return of(tag, "node"); }
API Obj* CSharp_IConnectable_to(Obj* tag) { return isTag(tag) && !tag->type.empty() ? tag : nullptr; }

static Obj* graphParent(Obj* kid) {
  if (!kid->parent) return nullptr;   // a dropped tag
  for (Obj* t : kid->parent->kids)
    for (auto& l : t->links)
      if (l.first == "child" && l.second == kid) return t;
  return nullptr;
}
API Obj* CSharp_IConnectable_parent(Obj* kid) { return graphParent(kid); }

API unsigned CSharp_IGraphable_children(Obj* g) {
  return (unsigned)std::count_if(g->links.begin(), g->links.end(),
      [](const std::pair<std::string, Obj*>& l) { return l.first == "child"; });
}

// A kid has one parent at most, lives in the same runtime, and is never above its parent.
API BOOL CSharp_IGraphable_connect(Obj* g, Obj* kid) {
  if (!isTag(kid) || kid->parent != g->parent || graphParent(kid)) return false;
  for (Obj* up = g; up; up = graphParent(up))
    if (up == kid) return false;
  g->links.push_back({"child", kid});
  return true;
}

API BOOL CSharp_IGraphable_disconnect(Obj* g, Obj* kid) {
  auto it = std::find(g->links.begin(), g->links.end(), std::pair<std::string, Obj*>("child", kid));
  if (it == g->links.end()) return false;
  g->links.erase(it);
  return true;
}

// ---- copies: clone, include and read make items again in another runtime ----------------------
// The references of an item (its graph connections and its own value left out), found again by
// name in the runtime of the copy; a name that runtime lacks is dropped.
static void copyLinks(Obj* from, Obj* to) {
  for (auto& l : from->links) {
    if (l.first == "child" || l.first == "self") continue;
    Obj* t = l.second->parent == to->parent ? l.second : findTag(to->parent, l.second->name);
    if (t) to->links.push_back({l.first, t});
  }
}

static Obj* copyItem(Obj* from, Obj* rt, const char* name) {
  Obj* c = newTag(rt, name, from->type);
  if (!c) return nullptr;
  c->attrs = from->attrs;
  c->bytes = from->bytes;
  return c;
}

API Obj* CSharp_IClonable_to(Obj* tag) { return CSharp_IConnectable_to(tag); }

// The copy keeps the name when the runtime has it free, else it gets a made-up one.
API Obj* CSharp_IClonable_clone(Obj* item, Obj* rt) {
  if (!isRt(rt)) return nullptr;
  Obj* c = copyItem(item, rt, findTag(rt, item->name) ? nullptr : item->name.c_str());
  if (c) copyLinks(item, c);
  return c;
}

// ---- a data item's lines, block by block ----------------------------------------------------------
static const unsigned kBlockBytes = 4096;
static unsigned linesPerBlock(Obj* d) { return std::max(1u, kBlockBytes / width(d)); }

API Obj* CSharp_IDataSourceBinding_to(Obj* tag) { return of(tag, "data"); }
API unsigned CSharp_IDataSourceBinding_footprint(Obj* d) { return footprint(d); }
API unsigned CSharp_IDataSourceBinding_width(Obj* d) { return width(d); }
API unsigned CSharp_IDataSourceBinding_height(Obj* d) { return height(d); }
API unsigned CSharp_IDataSourceBinding_bytes__SWIG_1(Obj* d) { return (unsigned)d->bytes.size(); }
API unsigned CSharp_IDataSourceBinding_bytes__SWIG_0(Obj* d, unsigned i) { return i < height(d) ? width(d) : 0; }
API unsigned CSharp_IDataSourceBinding_block(Obj* d, unsigned line) { return line / linesPerBlock(d); }
API unsigned CSharp_IDataSourceBinding_offset(Obj* d, unsigned line) { return line % linesPerBlock(d) * width(d); }
API void CSharp_IDataSourceBinding_resize(Obj* d, unsigned n) { setHeight(d, n); }
API void CSharp_IDataSourceBinding_grow(Obj* d, unsigned n) { d->attrs["~capacity"] = std::to_string(capacity(d) + n); }
API BOOL CSharp_IDataSourceBinding_caching(Obj* d) { return d->attr("~caching") == "1"; }

// Performance: the percentage of the lines read through data(i) that the cache served (read while
// caching, i one of its lines); 0 before any read.
API unsigned CSharp_IDataSourceBinding_performance(Obj* d) {
  long reads = d->num("~reads");
  return reads ? (unsigned)(d->num("~hits") * 100 / reads) : 0;
}
API unsigned CSharp_IData_performance(Obj* d) { return CSharp_IDataSourceBinding_performance(d); }

// Line i as text (up to its first zero byte); "" past the last line.
API char* CSharp_IDataSourceBinding_data(Obj* d, unsigned i) {
  d->attrs["~reads"] = std::to_string(d->num("~reads") + 1);
  if (i < height(d) && CSharp_IDataSourceBinding_caching(d)) d->attrs["~hits"] = std::to_string(d->num("~hits") + 1);
  if (i >= height(d)) return dup("");
  const char* p = (const char*)d->bytes.data() + (size_t)i * width(d);
  return dup(std::string(p, strnlen(p, width(d))));
}

API unsigned CSharp_IDataSourceBinding_watermark(Obj* d, unsigned n) {
  unsigned before = (unsigned)d->num("~watermark");
  d->attrs["~watermark"] = std::to_string(n);
  return before;
}

API void CSharp_IDataSourceBinding_dirty(Obj* d, unsigned i) {
  if (i < height(d)) d->attrs["~dirty"] = "1";
}
API BOOL CSharp_IDataSourceBinding_flush(Obj* d) {
  d->attrs.erase("~dirty");
  return true;
}
// Forgets what was cached and marked dirty; the lines stay.
API BOOL CSharp_IDataSourceBinding_reset(Obj* d) {
  d->attrs.erase("~dirty");
  d->attrs.erase("~caching");
  return true;
}

// ---- runtimes bound to packages: the bound runtime is a kid of its package, saved with it ------
static Obj* boundRuntime(Obj* pkg) {
  auto v = kidsOf(pkg, "dataruntime");
  return v.empty() ? nullptr : v[0];
}

API BOOL CSharp_IDataServices_bind(Obj* rt, Obj* pkg) {
  if (!isRt(rt) || !pkg || pkg->kind != "package") return false;
  if (rt->parent == pkg) return true;
  if (rt->parent != root() || boundRuntime(pkg)) return false;
  dropTemp(root(), rt);
  rt->parent = pkg;
  pkg->kids.push_back(rt);
  return true;
}

// The package's runtime; when it has none, a new one bound to it if forced, else null.
API Obj* CSharp_IDataServices_get__SWIG_0(Obj* pkg, BOOL bForce) {
  if (!pkg || pkg->kind != "package") return nullptr;
  Obj* rt = boundRuntime(pkg);
  if (!rt && bForce) CSharp_IDataServices_bind(rt = newRuntime(), pkg);
  return rt;
}
API Obj* CSharp_IDataServices_get__SWIG_1(Obj* pkg) { return CSharp_IDataServices_get__SWIG_0(pkg, false); }

// Brings in every item of the package's runtime whose name rt has free.
API BOOL CSharp_IDataServices_include(Obj* rt, Obj* pkg) {
  Obj* from = isRt(rt) && pkg ? boundRuntime(pkg) : nullptr;
  if (!from || from == rt) return false;
  std::vector<std::pair<Obj*, Obj*>> made;
  for (Obj* t : from->kids)
    if (Obj* c = copyItem(t, rt, t->name.c_str())) made.push_back({t, c});
  for (auto& m : made) copyLinks(m.first, m.second);
  return true;
}

API Obj* CSharp_IRuntimeBinding_to(Obj* rt) { return isRt(rt) && rt->parent && rt->parent->kind == "package" ? rt : nullptr; }
API Obj* CSharp_IRuntimeBinding_package(Obj* rt) { return rt->parent; }
API void CSharp_IRuntimeBinding_mayBeCleaned(Obj* rt, const char* pName) {
  if (Obj* t = findTag(rt, str(pName))) t->attrs["~clean"] = "1";
}
// Drops every item marked by mayBeCleaned.
API void CSharp_IRuntimeBinding_clean(Obj* rt) {
  std::vector<Obj*> gone;
  for (Obj* t : rt->kids)
    if (t->attr("~clean") == "1") gone.push_back(t);
  for (Obj* t : gone) dropTag(t);
}
DELETE(IRuntimeBinding)

// ---- an item written through a resource's writer and read back through its reader -------------
// A record: "ADPI", then the length of the rest, then the item's kind, name, attrs, references
// (type and name of the tag referred to) and bytes, every text as its length and its bytes; lengths
// are 4 bytes, little-endian. Reading resolves the references by name in the reading runtime.
static const char kMagic[4] = {'A', 'D', 'P', 'I'};

static void put32(std::vector<unsigned char>& b, size_t n) {
  for (int i = 0; i < 4; i++) b.push_back((unsigned char)(n >> (8 * i)));
}
static void put(std::vector<unsigned char>& b, const std::string& s) {
  put32(b, s.size());
  b.insert(b.end(), s.begin(), s.end());
}

namespace {
struct Cursor {
  const std::vector<unsigned char>& b;
  size_t at, end;
  bool ok = true;
  size_t get32() {
    if (at + 4 > end) return ok = false, 0;
    size_t n = 0;
    for (int i = 0; i < 4; i++) n |= (size_t)b[at++] << (8 * i);
    return n;
  }
  std::string get() {
    size_t n = get32();
    if (!ok || n > end - at) return ok = false, "";
    at += n;
    return std::string(b.begin() + (at - n), b.begin() + at);
  }
};
}

static bool isStream(Obj* s, const char* open) { return s && s->kind == "datastream" && s->parent && s->attr(open) != "0"; }

API BOOL CSharp_IDataServices_write(Obj* pWriter, Obj* pId) {
  if (!isStream(pWriter, "~wopen") || !isTag(pId)) return false;
  std::vector<unsigned char> body;
  put(body, pId->type);
  put(body, pId->name);
  put32(body, pId->attrs.size());
  for (auto& a : pId->attrs) put(body, a.first), put(body, a.second);
  std::vector<std::pair<std::string, Obj*>> refs;
  for (auto& l : pId->links)
    if (l.first != "child" && l.first != "self") refs.push_back(l);
  put32(body, refs.size());
  for (auto& l : refs) put(body, l.first), put(body, l.second->name);
  put(body, std::string(pId->bytes.begin(), pId->bytes.end()));
  std::vector<unsigned char> rec(kMagic, kMagic + 4);
  put32(rec, body.size());
  rec.insert(rec.end(), body.begin(), body.end());

  auto& d = pWriter->parent->bytes;
  size_t at = std::min((size_t)pWriter->num("~wpos"), d.size());
  if (d.size() < at + rec.size()) d.resize(at + rec.size());
  std::copy(rec.begin(), rec.end(), d.begin() + at);
  pWriter->attrs["~wpos"] = std::to_string(at + rec.size());
  return true;
}

// The next record read makes its item again under its name; null when malformed or the name is
// taken (the record is read all the same).
API Obj* CSharp_IDataServices_read(Obj* pRT, Obj* pReader) {
  if (!isRt(pRT) || !isStream(pReader, "~ropen")) return nullptr;
  auto& d = pReader->parent->bytes;
  Cursor c{d, std::min((size_t)pReader->num("~rpos"), d.size()), d.size()};
  if (c.end - c.at < 8 || memcmp(&d[c.at], kMagic, 4) != 0) return nullptr;
  c.at += 4;
  size_t n = c.get32();
  if (n > c.end - c.at) return nullptr;
  c.end = c.at + n;
  pReader->attrs["~rpos"] = std::to_string(c.end);
  std::string kind = c.get(), name = c.get();
  std::map<std::string, std::string> attrs;
  for (size_t i = c.get32(); c.ok && i > 0; i--) {
    std::string k = c.get();
    attrs[k] = c.get();
  }
  std::vector<std::pair<std::string, std::string>> refs;
  for (size_t i = c.get32(); c.ok && i > 0; i--) {
    std::string type = c.get();
    refs.push_back({type, c.get()});
  }
  std::string bytes = c.get();
  if (!c.ok) return nullptr;
  Obj* t = newTag(pRT, name.c_str(), kind);
  if (!t) return nullptr;
  t->attrs = attrs;
  t->bytes.assign(bytes.begin(), bytes.end());
  for (auto& r : refs)
    if (Obj* to = findTag(pRT, r.second)) t->links.push_back({r.first, to});
  return t;
}
