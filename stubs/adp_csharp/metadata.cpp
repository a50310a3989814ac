// Stand-in for the native adp_csharp library (the real one can't be had here).
// metadata.cpp: the metadata service (property calls on an asset or a table, metadata documents),
// an asset's standard metadata, a tag's data property table and the package's properties.
#include "core.hpp"

// An asset's standard metadata, the package's properties and a runtime tag's data table are
// tables made by newPropertyTable: kids of their owner, made on first use. A metadata document is
// a resource kid of its asset: name, type = its metadata type, attr "contentType".
API Obj* CSharp_IDesignPropertyTable_createProperty__SWIG_0(Obj* t, const char* tag, int vt);
API Obj* CSharp_IDesignPropertyTable_createPropertyArray(Obj* t, const char* tag, int vt);
API Obj* CSharp_IDesignPropertyTable_createPropertyMap(Obj* t, const char* tag, int kt, int vt);
API Obj* CSharp_IDesignPropertyTable_createPropertyTable(Obj* t, const char* tag);
API Obj* CSharp_IDesignPropertyTable_findProperty__SWIG_1(Obj* t, const char* tag);
API Obj* CSharp_IDesignPropertyTable_findPropertyTable(Obj* t, const char* tag);
API Obj* CSharp_IDesignPropertyTable_enumerateProperties(Obj* t);
API BOOL CSharp_IDesignPropertyTable_removeProperty(Obj* t, const char* tag);
API void CSharp_IDesignPropertyTable_baseTable__SWIG_1(Obj* t, Obj* base);

static const char* kStandard = "standard";
static const char* kPartAtom = "partatom";   // the kz names of relations.cpp
static const char* kGBXML = "gbxml";

static Obj* tableOf(Obj* owner, const std::string& tag, bool create = true) {
  if (!owner) return nullptr;
  for (Obj* t : kidsOf(owner, "metatable"))
    if (t->name == tag) return t;
  return create ? newPropertyTable(owner, tag) : nullptr;
}

API Obj* CSharp_IDesignPackage_getPackageProperties(Obj* pkg) { return tableOf(pkg, "package"); }
API Obj* CSharp_IDesignMetadataService_getStandardMetadata(Obj*, Obj* a) { return tableOf(a, kStandard); }
API Obj* CSharp_IDesignMetadataService_findDataPropertyTable__SWIG_0(Obj*, Obj* tag, BOOL create) {
  return tag && tag->kind == "tag" ? tableOf(tag, "data", create) : nullptr;
}
API Obj* CSharp_IDesignMetadataService_findDataPropertyTable__SWIG_1(Obj* s, Obj* tag) {
  return CSharp_IDesignMetadataService_findDataPropertyTable__SWIG_0(s, tag, 0);
}
DELETE(IDesignMetadataService)

// ---- metadata documents ---------------------------------------------------------------------------
static Obj* findDocument(Obj* a, const char* name, const char* mtype, const char* ctype) {
  if (!a || !name || !mtype) return nullptr;
  for (Obj* r : kidsOf(a, "resource"))
    if (r->name == name && r->type == mtype && (!ctype || r->attr("contentType") == ctype)) return r;
  return nullptr;
}

static Obj* createDocument(Obj* a, const char* name, const char* mtype, const char* ctype) {
  if (!a) return nullptr;
  if (!name || !*name) { throwArg("a metadata document needs a name", "zName"); return nullptr; }
  if (!mtype || !*mtype) { throwArg("a metadata document needs a metadata type", "zMetadataType"); return nullptr; }
  for (Obj* k : a->kids)
    if ((k->kind == "resource" || k->kind == "entity") && k->name == name) {
      throwArg("the name " + std::string(name) + " is taken", "zName");
      return nullptr;
    }
  Obj* r = addKid(a, "resource", name, mtype);
  r->attrs["contentType"] = ctype ? ctype : "application/xml";
  return r;
}

API Obj* CSharp_IDesignMetadataService_createMetadataDocument__SWIG_0(Obj*, Obj* a, const char* name, const char* mtype, const char* ctype, long long) {
  return createDocument(a, name, mtype, ctype);
}
API Obj* CSharp_IDesignMetadataService_createMetadataDocument__SWIG_1(Obj*, Obj* a, const char* name, const char* mtype, const char* ctype) {
  return createDocument(a, name, mtype, ctype);
}
API Obj* CSharp_IDesignMetadataService_createMetadataDocument__SWIG_2(Obj*, Obj* a, const char* name, const char* mtype) {
  return createDocument(a, name, mtype, nullptr);
}
API Obj* CSharp_IDesignMetadataService_findMetadataDocument__SWIG_0(Obj*, Obj* a, const char* name, const char* mtype, const char* ctype) {
  return findDocument(a, name, mtype, ctype);
}
API Obj* CSharp_IDesignMetadataService_findMetadataDocument__SWIG_1(Obj*, Obj* a, const char* name, const char* mtype) {
  return findDocument(a, name, mtype, nullptr);
}
API Obj* CSharp_IDesignMetadataService_createGBXMLDocument__SWIG_0(Obj*, Obj* a, const char* name, long long) {
  return createDocument(a, name, kGBXML, "application/xml");
}
API Obj* CSharp_IDesignMetadataService_createGBXMLDocument__SWIG_1(Obj*, Obj* a, const char* name) {
  return createDocument(a, name, kGBXML, "application/xml");
}
API Obj* CSharp_IDesignMetadataService_findGBXMLDocument(Obj*, Obj* a, const char* name) { return findDocument(a, name, kGBXML, nullptr); }
API Obj* CSharp_IDesignMetadataService_createPartAtomDocument__SWIG_0(Obj*, Obj* a, const char* name, long long) {
  return createDocument(a, name, kPartAtom, "application/atom+xml");
}
API Obj* CSharp_IDesignMetadataService_createPartAtomDocument__SWIG_1(Obj*, Obj* a, const char* name) {
  return createDocument(a, name, kPartAtom, "application/atom+xml");
}
API Obj* CSharp_IDesignMetadataService_findPartAtomDocument(Obj*, Obj* a, const char* name) { return findDocument(a, name, kPartAtom, nullptr); }

// ---- the property calls, in the given table or else on the asset ----------------------------------
static Obj* in(Obj* a, Obj* t) { return t ? t : a; }

API Obj* CSharp_IDesignMetadataService_createProperty__SWIG_0(Obj*, Obj* a, const char* tag, int vt, Obj* t) {
  return CSharp_IDesignPropertyTable_createProperty__SWIG_0(in(a, t), tag, vt);
}
API Obj* CSharp_IDesignMetadataService_createProperty__SWIG_1(Obj* s, Obj* a, const char* tag, int vt) {
  return CSharp_IDesignMetadataService_createProperty__SWIG_0(s, a, tag, vt, nullptr);
}
API Obj* CSharp_IDesignMetadataService_createPropertyArray__SWIG_0(Obj*, Obj* a, const char* tag, int vt, Obj* t) {
  return CSharp_IDesignPropertyTable_createPropertyArray(in(a, t), tag, vt);
}
API Obj* CSharp_IDesignMetadataService_createPropertyArray__SWIG_1(Obj* s, Obj* a, const char* tag, int vt) {
  return CSharp_IDesignMetadataService_createPropertyArray__SWIG_0(s, a, tag, vt, nullptr);
}
API Obj* CSharp_IDesignMetadataService_createPropertyMap__SWIG_0(Obj*, Obj* a, const char* tag, int kt, int vt, Obj* t) {
  return CSharp_IDesignPropertyTable_createPropertyMap(in(a, t), tag, kt, vt);
}
API Obj* CSharp_IDesignMetadataService_createPropertyMap__SWIG_1(Obj* s, Obj* a, const char* tag, int kt, int vt) {
  return CSharp_IDesignMetadataService_createPropertyMap__SWIG_0(s, a, tag, kt, vt, nullptr);
}
API Obj* CSharp_IDesignMetadataService_createPropertyTable__SWIG_0(Obj*, Obj* a, const char* tag, Obj* t) {
  return CSharp_IDesignPropertyTable_createPropertyTable(in(a, t), tag);
}
API Obj* CSharp_IDesignMetadataService_createPropertyTable__SWIG_1(Obj* s, Obj* a, const char* tag) {
  return CSharp_IDesignMetadataService_createPropertyTable__SWIG_0(s, a, tag, nullptr);
}
API void CSharp_IDesignMetadataService_extendPropertyTable(Obj*, Obj* rExt, Obj* rBase) {
  if (!rExt) { throwNull("rExt"); return; }
  if (!rBase) { throwNull("rBase"); return; }
  CSharp_IDesignPropertyTable_baseTable__SWIG_1(rExt, rBase);
}
API Obj* CSharp_IDesignMetadataService_findProperty(Obj*, Obj* a, const char* tag) {
  return CSharp_IDesignPropertyTable_findProperty__SWIG_1(a, tag);
}
API Obj* CSharp_IDesignMetadataService_findPropertyTable(Obj*, Obj* a, const char* tag) {
  return CSharp_IDesignPropertyTable_findPropertyTable(a, tag);
}
API Obj* CSharp_IDesignMetadataService_enumerateProperties__SWIG_0(Obj*, Obj* a) { return CSharp_IDesignPropertyTable_enumerateProperties(a); }
API Obj* CSharp_IDesignMetadataService_enumerateProperties__SWIG_1(Obj*, Obj* t) { return CSharp_IDesignPropertyTable_enumerateProperties(t); }
API BOOL CSharp_IDesignMetadataService_removeProperty__SWIG_0(Obj*, Obj* a, const char* tag, Obj* t) {
  return CSharp_IDesignPropertyTable_removeProperty(in(a, t), tag);
}
API BOOL CSharp_IDesignMetadataService_removeProperty__SWIG_1(Obj* s, Obj* a, const char* tag) {
  return CSharp_IDesignMetadataService_removeProperty__SWIG_0(s, a, tag, nullptr);
}
// Removes the property wherever it is among the asset's properties and tables.
API void CSharp_IDesignMetadataService_removeProperty__SWIG_2(Obj*, Obj* a, Obj* rProperty) {
  if (!rProperty) { throwNull("rProperty"); return; }
  for (Obj* o = rProperty->parent; o; o = o->parent)
    if (o == a && rProperty->kind == "property") { destroyObj(rProperty); return; }
}
