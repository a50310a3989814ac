// Stand-in for the native adp_csharp library (the real one can't be had here).
// geometry.cpp: vertex buffers and their streams' entries, meshes of polygon sets, shape proxies' fields.
#include "core.hpp"
#include <algorithm>

// ---- vertex buffers -----------------------------------------------------------------------------
// A buffer belongs to its caller (parent: its package, which does not hold it). Its streams are its
// kids: "vertexstream" (type P, N, C or T, attr stride) and "indexstream" (attrs semantic, degree);
// so is its metadata table.
struct Buffer : Obj {
  float box[6] = {0, 0, 0, 0, 0, 0};   // min x, y, z, max x, y, z of the positions
  Buffer() : Obj("vertexbuffer") {}
};

static const char* kTypes = "PNCT";
static const char* kLayouts[] = {"", "", "P", "PN", "PC", "PNC", "PNCT"};   // by tLayout
enum { eUnknown, ePoints, eLines, eLineStrips, eTris, eTriStrips, eTriFans, ePolygons };

static unsigned strideOf(char t) { return t == 'C' ? 4 : t == 'T' ? 8 : 12; }
static unsigned stride(Obj* s) { return (unsigned)s->num("stride"); }
static unsigned entries(Obj* s) { return (unsigned)(s->bytes.size() / stride(s)); }
static Buffer* bufferOf(Obj* s) {
  while (s && s->kind != "vertexbuffer") s = s->parent;
  return (Buffer*)s;
}

static long order(Obj* s) {
  const char* t = s->kind == "vertexstream" ? strchr(kTypes, s->type[0]) : nullptr;
  return t ? t - kTypes : 4;
}

static Obj* addVertexStream(Obj* buf, char t) {
  Obj* s = addKid(buf, "vertexstream", "", std::string(1, t));
  s->attrs["stride"] = std::to_string(strideOf(t));
  std::stable_sort(buf->kids.begin(), buf->kids.end(), [](Obj* a, Obj* b) { return order(a) < order(b); });
  return s;
}

static Obj* addIndexStream(Obj* owner, int semantic, unsigned degree) {
  static const unsigned per[] = {0, 1, 2, 2, 3, 3, 3, 0};
  Obj* s = addKid(owner, "indexstream", "", "");
  s->attrs["stride"] = "4";
  s->attrs["semantic"] = std::to_string(semantic);
  s->attrs["degree"] = std::to_string(semantic == ePolygons ? degree : semantic >= 0 && semantic <= 7 ? per[semantic] : 0);
  return s;
}

// The bounding box of the positions, and the format: how each stream was made.
static void refresh(Buffer* buf) {
  if (!buf) return;
  std::fill(buf->box, buf->box + 6, 0.0f);
  std::string format;
  for (Obj* s : kidsOf(buf, "vertexstream")) {
    format += s->type + s->attr("stride") + ' ';
    if (s->type != "P") continue;
    for (unsigned i = 0; i < entries(s); i++) {
      float v[3];
      memcpy(v, &s->bytes[i * 12], 12);
      for (int k = 0; k < 3; k++) {
        buf->box[k] = i ? std::min(buf->box[k], v[k]) : v[k];
        buf->box[k + 3] = i ? std::max(buf->box[k + 3], v[k]) : v[k];
      }
    }
  }
  for (Obj* t : buf->temps)
    if (t->kind == "vertexformat") t->attrs["streams"] = format;
}

static Obj* newBuffer(Obj* pkg, int layout, int indexing) {
  Buffer* buf = new Buffer();
  caller(buf);
  buf->parent = pkg;
  buf->attrs["layout"] = std::to_string(layout);
  buf->attrs["indexing"] = std::to_string(indexing);
  temp(buf, "vertexformat")->attrs["layout"] = std::to_string(layout);
  if (layout >= 0 && layout <= 6)
    for (const char* t = kLayouts[layout]; *t; t++) addVertexStream(buf, *t);
  refresh(buf);
  return buf;
}

API Obj* CSharp_new_VertexBuffer__SWIG_0(Obj* pPkg, int nLayout, int nIndexing) { return newBuffer(pPkg, nLayout, nIndexing); }
API Obj* CSharp_new_VertexBuffer__SWIG_1(Obj* pPkg, int nLayout) { return newBuffer(pPkg, nLayout, eTris); }
API int CSharp_VertexBuffer_layout(Obj* buf) { return (int)buf->num("layout"); }
API int CSharp_VertexBuffer_indexing(Obj* buf) { return (int)buf->num("indexing"); }
API Obj* CSharp_VertexBuffer_format(Obj* buf) {
  for (Obj* t : buf->temps)
    if (t->kind == "vertexformat") return t;
  return nullptr;
}
API void CSharp_VertexBuffer_bbox(Obj* buf, float* pBbox) {
  if (pBbox) memcpy(pBbox, ((Buffer*)buf)->box, sizeof(float) * 6);
}
API void CSharp_VertexBuffer_update(Obj* buf) { refresh((Buffer*)buf); }
API Obj* CSharp_VertexBuffer_metadata(Obj* buf) {
  auto tables = kidsOf(buf, "metatable");
  return tables.empty() ? newPropertyTable(buf, "metadata") : tables[0];
}
DELETE(VertexBuffer)

// ---- streams: entries of stride() bytes ---------------------------------------------------------
static unsigned writeStream(Obj* s, const char* raw, unsigned n) {
  size_t have = raw ? strlen(raw) / stride(s) : 0;
  unsigned k = (unsigned)std::min<size_t>(n, have);
  s->bytes.assign(raw, raw + (size_t)k * stride(s));
  refresh(bufferOf(s));
  return k;
}

static BOOL sourceStream(Obj* s, const char* path) {
  std::vector<unsigned char> data;
  if (!path || !readFileBytes(path, data)) return false;
  s->bytes = data;
  refresh(bufferOf(s));
  return true;
}

static unsigned readStream(Obj* s, const char* dest, unsigned from, unsigned to) {
  to = std::min(to, entries(s));
  return dest && to > from ? to - from : 0;
}

API unsigned CSharp_VertexStream_stride(Obj* s) { return stride(s); }
API unsigned CSharp_VertexStream_vertices(Obj* s) { return entries(s); }
API unsigned CSharp_VertexStream_write(Obj* s, const char* pRaw, unsigned n) { return writeStream(s, pRaw, n); }
API BOOL CSharp_VertexStream_source(Obj* s, const char* pPath) { return sourceStream(s, pPath); }
API unsigned CSharp_VertexStream_read__SWIG_0(Obj* s, const char* d, unsigned from, unsigned to) { return readStream(s, d, from, to); }
API unsigned CSharp_VertexStream_read__SWIG_1(Obj* s, const char* d, unsigned from) { return readStream(s, d, from, entries(s)); }
API unsigned CSharp_VertexStream_read__SWIG_2(Obj* s, const char* d) { return readStream(s, d, 0, entries(s)); }
DELETE(VertexStream)

API unsigned CSharp_IndexStream_indices(Obj* s) { return entries(s); }
API int CSharp_IndexStream_semantic(Obj* s) { return (int)s->num("semantic"); }
API unsigned CSharp_IndexStream_primitives(Obj* s) {
  unsigned n = entries(s), degree = (unsigned)s->num("degree");
  switch (s->num("semantic")) {
    case eLineStrips: return n > 1 ? n - 1 : 0;
    case eTriStrips: case eTriFans: return n > 2 ? n - 2 : 0;
    default: return degree ? n / degree : 0;
  }
}
API unsigned CSharp_IndexStream_write(Obj* s, const char* pRaw, unsigned n) { return writeStream(s, pRaw, n); }
API BOOL CSharp_IndexStream_source(Obj* s, const char* pPath) { return sourceStream(s, pPath); }
API unsigned CSharp_IndexStream_read__SWIG_0(Obj* s, const char* d, unsigned from, unsigned to) { return readStream(s, d, from, to); }
API unsigned CSharp_IndexStream_read__SWIG_1(Obj* s, const char* d, unsigned from) { return readStream(s, d, from, entries(s)); }
API unsigned CSharp_IndexStream_read__SWIG_2(Obj* s, const char* d) { return readStream(s, d, 0, entries(s)); }
DELETE(IndexStream)

// ---- walks: an enumerator (parent: its buffer) or a mesh keeps a cursor over a list of kids -------
static Obj* walker(const std::string& kind, Obj* of) {
  Obj* w = caller(new Obj(kind));
  w->parent = of;
  return w;
}

static std::vector<Obj*> walked(Obj* w) {
  if (w->kind == "mesh") return w->kids;
  return kidsOf(w->parent, w->kind == "vertexenumerator" ? "vertexstream" : "indexstream");
}

static Obj* walkCurrent(Obj* w) {
  auto v = walked(w);
  return w->pos >= 0 && w->pos < (long)v.size() ? v[w->pos] : nullptr;
}

static void walkNext(Obj* w) {
  if (w->pos < (long)walked(w).size()) w->pos++;
}

static BOOL walkRemove(Obj* w) {
  Obj* c = walkCurrent(w);
  if (!c) return false;
  Buffer* buf = bufferOf(c);
  destroyObj(c);
  refresh(buf);
  return true;
}

API Obj* CSharp_new_VertexEnumerator(Obj* pBuf) { return walker("vertexenumerator", pBuf); }
API unsigned CSharp_VertexEnumerator_streams(Obj* e) { return (unsigned)walked(e).size(); }
API void CSharp_VertexEnumerator_begin(Obj* e) { e->pos = 0; }
API void CSharp_VertexEnumerator_next(Obj* e) { walkNext(e); }
API Obj* CSharp_VertexEnumerator_current(Obj* e) { return walkCurrent(e); }
API BOOL CSharp_VertexEnumerator_remove(Obj* e) { return walkRemove(e); }
// Adds the first stream type the buffer lacks, in P, N, C, T order: one stream of each at most.
API Obj* CSharp_VertexEnumerator_add(Obj* e) {
  if (!e->parent) return nullptr;
  std::string have;
  for (Obj* s : walked(e)) have += s->type;
  for (const char* t = kTypes; *t; t++)
    if (have.find(*t) == std::string::npos) {
      Obj* s = addVertexStream(e->parent, *t);
      refresh(bufferOf(s));
      return s;
    }
  return nullptr;
}
DELETE(VertexEnumerator)

API Obj* CSharp_new_IndexEnumerator(Obj* pBuf) { return walker("indexenumerator", pBuf); }
API unsigned CSharp_IndexEnumerator_streams(Obj* e) { return (unsigned)walked(e).size(); }
API void CSharp_IndexEnumerator_begin(Obj* e) { e->pos = 0; }
API void CSharp_IndexEnumerator_next(Obj* e) { walkNext(e); }
API Obj* CSharp_IndexEnumerator_current(Obj* e) { return walkCurrent(e); }
API BOOL CSharp_IndexEnumerator_remove(Obj* e) { return walkRemove(e); }
API Obj* CSharp_IndexEnumerator_add(Obj* e, int eSemantic) {
  return e->parent ? addIndexStream(e->parent, eSemantic, 0) : nullptr;
}
DELETE(IndexEnumerator)

// ---- meshes: polygon sets of one degree each, each with its own index stream --------------------
API Obj* CSharp_new_Mesh(Obj* pBuffer) { return walker("mesh", pBuffer); }
API void CSharp_Mesh_begin(Obj* m) { m->pos = 0; }
API void CSharp_Mesh_next(Obj* m) { walkNext(m); }
API Obj* CSharp_Mesh_current(Obj* m) { return walkCurrent(m); }
API BOOL CSharp_Mesh_remove(Obj* m) { return walkRemove(m); }
API Obj* CSharp_Mesh_add(Obj* m, unsigned nDegree) {
  if (!nDegree) return nullptr;
  static const int semantics[] = {eUnknown, ePoints, eLines, eTris};
  Obj* p = addKid(m, "polygonset", "", "");
  p->attrs["degree"] = std::to_string(nDegree);
  addIndexStream(p, nDegree <= 3 ? semantics[nDegree] : ePolygons, nDegree);
  return p;
}
DELETE(Mesh)

API Obj* CSharp_PolygonSet_idx(Obj* p) { return p->kids.empty() ? nullptr : p->kids[0]; }
// The attributes are a tag of a runtime (kind "tag", parent the runtime while it is not destroyed).
static bool isTag(Obj* t) { return t && t->kind == "tag" && t->parent && t->parent->kind == "dataruntime"; }
API BOOL CSharp_PolygonSet_decorate(Obj* p, Obj* pTag) {
  if (!isTag(pTag)) return false;
  p->links.clear();
  p->links.push_back({"attributes", pTag});
  return true;
}
API Obj* CSharp_PolygonSet_attributes(Obj* p) {
  return p->links.empty() || !isTag(p->links[0].second) ? nullptr : p->links[0].second;
}
DELETE(PolygonSet)

// ---- shape proxies: the caller's float memory (float_array.cast()) and plain floats -------------
struct Proxy : Obj {
  float* p[2] = {nullptr, nullptr};
  float f[3] = {0, 0, 0};
  explicit Proxy(const std::string& k) : Obj(k) {}
};

#define PROXY(C) \
  API Obj* CSharp_new_##C() { return caller(new Proxy(#C)); } \
  UPCAST(C) \
  DELETE(C)
#define POINTS(C, F, i) \
  API float* CSharp_##C##_##F##_get(Obj* o) { return ((Proxy*)o)->p[i]; } \
  API void CSharp_##C##_##F##_set(Obj* o, float* v) { ((Proxy*)o)->p[i] = v; }
#define FLOAT(C, F, i) \
  API float CSharp_##C##_##F##_get(Obj* o) { return ((Proxy*)o)->f[i]; } \
  API void CSharp_##C##_##F##_set(Obj* o, float v) { ((Proxy*)o)->f[i] = v; }

DELETE(ShapeProxy)
PROXY(LineProxy)
POINTS(LineProxy, _pOrigin, 0)
POINTS(LineProxy, _pDirection, 1)
PROXY(OvalProxy)
POINTS(OvalProxy, _pLeft, 0)
POINTS(OvalProxy, _pDirection, 1)
FLOAT(OvalProxy, _fRadius, 0)
PROXY(EllipseProxy)
POINTS(EllipseProxy, _pCenter, 0)
FLOAT(EllipseProxy, _fMajor, 0)
FLOAT(EllipseProxy, _fMinor, 1)
FLOAT(EllipseProxy, _fRotation, 2)
PROXY(RectangleProxy)
POINTS(RectangleProxy, _pLowerLeft, 0)
FLOAT(RectangleProxy, _fWidth, 0)
FLOAT(RectangleProxy, _fHeight, 1)
FLOAT(RectangleProxy, _fRotation, 2)
