// Stand-in for the native adp_csharp library (the real one can't be had here).
// properties.cpp: properties of assets and tables (values as text, arrays, maps, nested tables with
// base tables and schemes), unit defaults and localized names.
#include "core.hpp"
#include <cerrno>
#include <cstdio>
#include <set>

// A property is a kid of kind "property" of its asset or table: name = tag, type = its form
// ("value", "array", "map", "table"), attrs "vt" (value type), "kt" (key type), "units".
// Its value is its one kid of kind "value" (type = the form; attrs "vt", "kt", "v" the value as
// text). An array's items are kids "value" of that value, a map's keys and values kids "key" and
// "value" in pairs. A value may hold one nested property (kid "property"). Names are kids "name"
// (name = locale, attr "data"). A table keeps its base and scheme as links "base" and "scheme",
// its unit defaults in attrs "du:<group>" and "dv:<unit>". Free-standing tables (standard
// metadata, package properties, tables of other objects) are kind "metatable", type "table".
enum { eUnknown, eBool, eInt8, eUInt8, eInt16, eUInt16, eInt32, eUInt32, eInt64, eUInt64, eFloat,
       eDouble, eString };

Obj* newPropertyTable(Obj* owner, const std::string& tag) { return addKid(owner, "metatable", tag, "table"); }

static bool isTable(Obj* t) { return t && (t->kind == "property" || t->kind == "metatable") && t->type == "table"; }

static Obj* own(Obj* t, const std::string& tag) {
  for (Obj* p : kidsOf(t, "property"))
    if (p->name == tag) return p;
  return nullptr;
}

static Obj* linkOf(Obj* t, const std::string& type) {
  if (t)
    for (auto& l : t->links)
      if (l.first == type) return l.second;
  return nullptr;
}

static void setLink(Obj* t, const std::string& type, Obj* to) {
  for (auto it = t->links.begin(); it != t->links.end();) it = it->first == type ? t->links.erase(it) : std::next(it);
  if (to) t->links.push_back({type, to});
}

// A table sees its own properties first, then those of its base tables.
static Obj* lookup(Obj* t, const std::string& tag, Obj** where = nullptr) {
  int n = 0;
  for (Obj* s = t; s && n++ < 64; s = linkOf(s, "base"))
    if (Obj* p = own(s, tag)) {
      if (where) *where = s;
      return p;
    }
  return nullptr;
}

static std::string zero(int vt) { return vt == eString ? "" : vt == eBool ? "false" : "0"; }

static Obj* newValue(Obj* parent, const std::string& kind, const std::string& form, int vt) {
  Obj* v = addKid(parent, kind, "", form);
  v->attrs["vt"] = std::to_string(vt);
  if (form == "value") v->attrs["v"] = zero(vt);
  return v;
}

// Checked callers: a missing or taken tag and an unknown value type are refused.
static Obj* makeProperty(Obj* t, const char* tag, const std::string& form, int vt = eUnknown, int kt = eUnknown) {
  if (!t) return nullptr;
  if (!tag || !*tag) { throwArg("a property needs a tag", "zTag"); return nullptr; }
  if (own(t, tag)) { throwArg("a property with that tag exists", "zTag"); return nullptr; }
  bool bad = vt <= eUnknown || vt > eString || (form == "map" && (kt <= eUnknown || kt > eString));
  if (form != "table" && bad) { throwArg("unknown value type", "eType"); return nullptr; }
  Obj* p = addKid(t, "property", tag, form);
  if (form == "table") return p;
  p->attrs["vt"] = std::to_string(vt);
  Obj* v = newValue(p, "value", form, vt);
  if (form == "map") v->attrs["kt"] = p->attrs["kt"] = std::to_string(kt);
  return p;
}

static Obj* clone(Obj* src, Obj* parent) {
  Obj* o = addKid(parent, src->kind, src->name, src->type);
  o->attrs = src->attrs;
  o->links = src->links;
  for (Obj* k : src->kids) clone(k, o);
  return o;
}

// ---- values: their text and the typed calls --------------------------------------------------------
static std::string fmtF(double d, int digits) {
  char b[40];
  snprintf(b, sizeof b, "%.*g", digits, d);
  return b;
}

// The text in the value type's canonical form; false when it doesn't read as one (a whole number
// out of the type's range included).
static bool canonical(int vt, const std::string& s, std::string& out) {
  char* end = nullptr;
  const char* c = s.c_str();
  if (vt == eString) { out = s; return true; }
  if (vt == eBool) {
    if (s != "true" && s != "false" && s != "1" && s != "0") return false;
    out = (s == "true" || s == "1") ? "true" : "false";
    return true;
  }
  if (s.empty()) return false;
  long long n = 0;
  unsigned long long u = 0;
  bool fits = true;
  errno = 0;
  switch (vt) {
    case eInt8: out = std::to_string((int8_t)(n = strtoll(c, &end, 10))); fits = n == (int8_t)n; break;
    case eUInt8: out = std::to_string((uint8_t)(u = strtoull(c, &end, 10))); fits = u == (uint8_t)u; break;
    case eInt16: out = std::to_string((int16_t)(n = strtoll(c, &end, 10))); fits = n == (int16_t)n; break;
    case eUInt16: out = std::to_string((uint16_t)(u = strtoull(c, &end, 10))); fits = u == (uint16_t)u; break;
    case eInt32: out = std::to_string((int32_t)(n = strtoll(c, &end, 10))); fits = n == (int32_t)n; break;
    case eUInt32: out = std::to_string((uint32_t)(u = strtoull(c, &end, 10))); fits = u == (uint32_t)u; break;
    case eInt64: out = std::to_string((long long)strtoll(c, &end, 10)); break;
    case eUInt64: out = std::to_string((unsigned long long)strtoull(c, &end, 10)); break;
    case eFloat: out = fmtF((float)strtod(c, &end), 9); break;
    case eDouble: out = fmtF(strtod(c, &end), 17); break;
    default: return false;
  }
  bool isUnsigned = vt == eUInt8 || vt == eUInt16 || vt == eUInt32 || vt == eUInt64;
  if (vt != eFloat && vt != eDouble && (errno == ERANGE || (isUnsigned && s.find('-') != std::string::npos))) fits = false;
  return end && *end == 0 && fits;
}

static bool typed(Obj* v, int vt) { return v && v->num("vt") == vt; }

// A checked typed get: true (with a pending exception) when the value is of another type.
static bool refused(Obj* v, int vt) {
  if (typed(v, vt)) return false;
  throwApp("the value is not of the type asked for");
  return true;
}

#define VALUE_TYPE(N, T, VT, FMT, READ) \
  API void CSharp_DesignPropertyValueData_set__SWIG_##N(Obj* v, T x) { \
    if (typed(v, VT)) v->attrs["v"] = FMT; \
  } \
  API T CSharp_DesignPropertyValueData_get__SWIG_##N(Obj* v, T* r) { \
    if (refused(v, VT)) return 0; \
    const char* c = v->attrs["v"].c_str(); \
    T x = (T)(READ); \
    if (r) *r = x; \
    return x; \
  }
VALUE_TYPE(2, BOOL, eBool, std::string(x ? "true" : "false"), strcmp(c, "true") == 0)
VALUE_TYPE(4, unsigned char, eUInt8, std::to_string((unsigned)x), strtoull(c, nullptr, 10))
// eInt8 is set and returned as a C# char (two bytes, its low byte the value) and read into an sbyte.
API void CSharp_DesignPropertyValueData_set__SWIG_3(Obj* v, unsigned short x) {
  if (typed(v, eInt8)) v->attrs["v"] = std::to_string((int)(signed char)x);
}
API unsigned short CSharp_DesignPropertyValueData_get__SWIG_3(Obj* v, signed char* r) {
  if (refused(v, eInt8)) return 0;
  signed char x = (signed char)strtoll(v->attrs["v"].c_str(), nullptr, 10);
  if (r) *r = x;
  return (unsigned char)x;
}
VALUE_TYPE(5, short, eInt16, std::to_string(x), strtoll(c, nullptr, 10))
VALUE_TYPE(6, unsigned short, eUInt16, std::to_string(x), strtoull(c, nullptr, 10))
VALUE_TYPE(7, int, eInt32, std::to_string(x), strtoll(c, nullptr, 10))
VALUE_TYPE(8, unsigned, eUInt32, std::to_string(x), strtoull(c, nullptr, 10))
VALUE_TYPE(9, long long, eInt64, std::to_string(x), strtoll(c, nullptr, 10))
VALUE_TYPE(10, unsigned long long, eUInt64, std::to_string(x), strtoull(c, nullptr, 10))
VALUE_TYPE(11, float, eFloat, fmtF(x, 9), strtod(c, nullptr))
VALUE_TYPE(12, double, eDouble, fmtF(x, 17), strtod(c, nullptr))

API char* CSharp_DesignPropertyValueData_get__SWIG_1(Obj* v) { return dup(v ? v->attr("v") : ""); }
API void CSharp_DesignPropertyValueData_set__SWIG_1(Obj* v, const char* z) {
  std::string out;
  if (v && canonical((int)v->num("vt"), str(z), out)) v->attrs["v"] = out;
}
API void CSharp_DesignPropertyValueData_getDouble(Obj* v, double* p) {
  if (p && typed(v, eDouble)) *p = strtod(v->attr("v").c_str(), nullptr);
}
API void CSharp_DesignPropertyValueData_setDouble(Obj* v, double* p) {
  if (p) CSharp_DesignPropertyValueData_set__SWIG_12(v, *p);
}

// A value holds one nested property: a primitive, an array or a map.
static void nest(Obj* v, const char* tag, const std::string& form, int vt, int kt = eUnknown) {
  if (!v) return;
  Obj* before = kidsOf(v, "property").empty() ? nullptr : kidsOf(v, "property")[0];
  std::string name = before ? before->name : "";
  if (before) before->name = "";  // its tag may be taken again
  if (makeProperty(v, tag, form, vt, kt) && before) destroyObj(before);
  else if (before) before->name = name;
}
API void CSharp_DesignPropertyValueData_primitive(Obj* v, const char* tag, int vt) { nest(v, tag, "value", vt); }
API void CSharp_DesignPropertyValueData_array(Obj* v, const char* tag, int vt) { nest(v, tag, "array", vt); }
API void CSharp_DesignPropertyValueData_map(Obj* v, const char* tag, int vt, int kt) { nest(v, tag, "map", vt, kt); }
API Obj* CSharp_DesignPropertyValueData_property(Obj* v) {
  auto p = kidsOf(v, "property");
  return p.empty() ? nullptr : p[0];
}
DELETE(DesignPropertyValueData)

// ---- a value, arrays and maps -----------------------------------------------------------------------
API Obj* CSharp_IDesignPropertyValue_data(Obj* v) { return v; }
API Obj* CSharp_IDesignPropertyValue_toArray(Obj* v) { return v && v->kind == "value" && v->type == "array" ? v : nullptr; }
API Obj* CSharp_IDesignPropertyValue_toMap(Obj* v) { return v && v->kind == "value" && v->type == "map" ? v : nullptr; }
DELETE(IDesignPropertyValue)
ITERATOR(IDesignPropertyValue)

API Obj* CSharp_IDesignPropertyValueArray_Cast(Obj* v) { return CSharp_IDesignPropertyValue_toArray(v); }
UPCAST(IDesignPropertyValueArray)
DELETE(IDesignPropertyValueArray)
API unsigned CSharp_IDesignPropertyValueArray_count(Obj* a) { return (unsigned)kidsOf(a, "value").size(); }
API int CSharp_IDesignPropertyValueArray_valuetype(Obj* a) { return (int)a->num("vt"); }
API Obj* CSharp_IDesignPropertyValueArray_value(Obj* a, unsigned i) {
  auto items = kidsOf(a, "value");
  return i < items.size() ? items[i] : nullptr;
}
API Obj* CSharp_IDesignPropertyValueArray_insert__SWIG_0(Obj* a, unsigned i) {
  auto items = kidsOf(a, "value");
  if (i > items.size()) return nullptr;
  Obj* v = newValue(a, "value", "value", (int)a->num("vt"));
  if (i < items.size()) {
    a->kids.pop_back();
    for (auto it = a->kids.begin(); it != a->kids.end(); ++it)
      if (*it == items[i]) { a->kids.insert(it, v); break; }
  }
  return v;
}
API Obj* CSharp_IDesignPropertyValueArray_insert__SWIG_1(Obj* a) {
  return CSharp_IDesignPropertyValueArray_insert__SWIG_0(a, (unsigned)kidsOf(a, "value").size());
}
API Obj* CSharp_IDesignPropertyValueArray_enumerateValues(Obj* a) { return enumOf(a, kidsOf(a, "value")); }

API Obj* CSharp_IDesignPropertyValueMap_Cast(Obj* v) { return CSharp_IDesignPropertyValue_toMap(v); }
UPCAST(IDesignPropertyValueMap)
DELETE(IDesignPropertyValueMap)
API unsigned CSharp_IDesignPropertyValueMap_count(Obj* m) { return (unsigned)kidsOf(m, "key").size(); }
API int CSharp_IDesignPropertyValueMap_valuetype(Obj* m) { return (int)m->num("vt"); }
API int CSharp_IDesignPropertyValueMap_keytype(Obj* m) { return (int)m->num("kt"); }
API Obj* CSharp_IDesignPropertyValueMap_createKey(Obj* m) {
  Obj* k = temp(m, "key");
  k->type = "value";
  k->attrs["vt"] = m->attr("kt");
  k->attrs["v"] = zero((int)m->num("kt"));
  return k;
}
API Obj* CSharp_IDesignPropertyValueMap_enumerateKeys(Obj* m) { return enumOf(m, kidsOf(m, "key")); }
API Obj* CSharp_IDesignPropertyValueMap_enumerateValues(Obj* m) { return enumOf(m, kidsOf(m, "value")); }

// The value paired with a key of the same type and text, or null.
static Obj* valueAt(Obj* m, Obj* key) {
  auto keys = kidsOf(m, "key"), values = kidsOf(m, "value");
  for (size_t i = 0; i < keys.size() && i < values.size(); i++)
    if (keys[i]->attr("vt") == key->attr("vt") && keys[i]->attr("v") == key->attr("v")) return values[i];
  return nullptr;
}
API Obj* CSharp_IDesignPropertyValueMap_value(Obj* m, Obj* rKey) {
  if (!rKey) { throwNull("rKey"); return nullptr; }
  return valueAt(m, rKey);
}
API Obj* CSharp_IDesignPropertyValueMap_insert(Obj* m, Obj* rKey) {
  if (!rKey) { throwNull("rKey"); return nullptr; }
  if (rKey->attr("vt") != m->attr("kt")) { throwArg("the key is of another type", "rKey"); return nullptr; }
  if (Obj* v = valueAt(m, rKey)) return v;
  newValue(m, "key", "value", (int)m->num("kt"))->attrs["v"] = rKey->attr("v");
  return newValue(m, "value", "value", (int)m->num("vt"));
}

// ---- a property and its names -----------------------------------------------------------------------
API char* CSharp_IDesignProperty_tag(Obj* p) { return dup(p->name); }
API int CSharp_IDesignProperty_type(Obj* p) { return (int)p->num("vt"); }
API int CSharp_IDesignProperty_units(Obj* p) { return (int)p->num("units"); }
API Obj* CSharp_IDesignProperty_value(Obj* p) {
  auto v = kidsOf(p, "value");
  return v.empty() ? nullptr : v[0];
}
API Obj* CSharp_IDesignProperty_enumerateNames(Obj* p) { return enumOf(p, kidsOf(p, "name")); }
API Obj* CSharp_IDesignProperty_createName(Obj* p, const char* zLocale) {
  for (Obj* n : kidsOf(p, "name"))
    if (n->name == str(zLocale)) return n;
  return addKid(p, "name", str(zLocale), "");
}
DELETE(IDesignProperty)
ITERATOR(IDesignProperty)

API char* CSharp_IDesignPropertyName_locale(Obj* n) { return dup(n->name); }
API char* CSharp_IDesignPropertyName_data__SWIG_0(Obj* n) { return dup(n->attr("data")); }
API void CSharp_IDesignPropertyName_data__SWIG_1(Obj* n, const char* z) { n->attrs["data"] = str(z); }
DELETE(IDesignPropertyName)
ITERATOR(IDesignPropertyName)

// ---- tables (an asset is a table of its properties too) ---------------------------------------------
API Obj* CSharp_IDesignPropertyTable_Cast(Obj* p) { return isTable(p) ? p : nullptr; }
UPCAST(IDesignPropertyTable)
DELETE(IDesignPropertyTable)
UPCAST(IStandardMetadata)
DELETE(IStandardMetadata)
UPCAST(IDesignPackageProperties)
DELETE(IDesignPackageProperties)

API unsigned CSharp_IDesignPropertyTable_count(Obj* t) { return (unsigned)kidsOf(t, "property").size(); }

API Obj* CSharp_IDesignPropertyTable_createProperty__SWIG_0(Obj* t, const char* tag, int vt) { return makeProperty(t, tag, "value", vt); }
API Obj* CSharp_IDesignPropertyTable_createPropertyArray(Obj* t, const char* tag, int vt) { return makeProperty(t, tag, "array", vt); }
API Obj* CSharp_IDesignPropertyTable_createPropertyMap(Obj* t, const char* tag, int kt, int vt) { return makeProperty(t, tag, "map", vt, kt); }
API Obj* CSharp_IDesignPropertyTable_createPropertyTable(Obj* t, const char* tag) { return makeProperty(t, tag, "table"); }

// Unit defaults: a group's unit is its first until one of its units gets a value type; a unit's
// value type is eDouble until set. A unit's group is its high bits.
API int CSharp_IDesignPropertyTable_defaults__SWIG_0(Obj* t, int group) {
  return (int)t->num("du:" + std::to_string(group), group ? group + 1 : 0);
}
API int CSharp_IDesignPropertyTable_defaults__SWIG_1(Obj* t, int unit) {
  return (int)t->num("dv:" + std::to_string(unit), eDouble);
}
API void CSharp_IDesignPropertyTable_defaults__SWIG_2(Obj* t, int unit, int vt) {
  t->attrs["du:" + std::to_string(unit & ~0xFFF)] = std::to_string(unit);
  t->attrs["dv:" + std::to_string(unit)] = std::to_string(vt);
}
API Obj* CSharp_IDesignPropertyTable_createProperty__SWIG_2(Obj* t, const char* tag, int unit) {
  Obj* p = makeProperty(t, tag, "value", CSharp_IDesignPropertyTable_defaults__SWIG_1(t, unit));
  if (p) p->attrs["units"] = std::to_string(unit);
  return p;
}
API Obj* CSharp_IDesignPropertyTable_createProperty__SWIG_1(Obj* t, const char* tag, int group) {
  return CSharp_IDesignPropertyTable_createProperty__SWIG_2(t, tag, CSharp_IDesignPropertyTable_defaults__SWIG_0(t, group));
}

// With bOverwrite, a property found in a base table is copied into this table and the copy returned.
API Obj* CSharp_IDesignPropertyTable_findProperty__SWIG_0(Obj* t, const char* tag, BOOL overwrite) {
  Obj* where = nullptr;
  Obj* p = t && tag ? lookup(t, tag, &where) : nullptr;
  return p && overwrite && where != t ? clone(p, t) : p;
}
API Obj* CSharp_IDesignPropertyTable_findProperty__SWIG_1(Obj* t, const char* tag) {
  return CSharp_IDesignPropertyTable_findProperty__SWIG_0(t, tag, 0);
}
API BOOL CSharp_IDesignPropertyTable_isFromBase(Obj* t, const char* tag) {
  Obj* where = nullptr;
  return t && tag && lookup(t, tag, &where) && where != t;
}
API Obj* CSharp_IDesignPropertyTable_findPropertyTable(Obj* t, const char* tag) {
  Obj* p = CSharp_IDesignPropertyTable_findProperty__SWIG_1(t, tag);
  return isTable(p) ? p : nullptr;
}
API Obj* CSharp_IDesignPropertyTable_enumerateProperties(Obj* t) { return t ? enumOf(t, kidsOf(t, "property")) : nullptr; }
API Obj* CSharp_IDesignPropertyTable_enumerateBaseProperties(Obj* t) {
  std::vector<Obj*> out;
  std::set<std::string> seen;
  for (Obj* p : kidsOf(t, "property")) seen.insert(p->name);
  int n = 0;
  for (Obj* s = linkOf(t, "base"); s && n++ < 64; s = linkOf(s, "base"))
    for (Obj* p : kidsOf(s, "property"))
      if (seen.insert(p->name).second) out.push_back(p);
  return enumOf(t, out);
}
API Obj* CSharp_IDesignPropertyTable_baseTable__SWIG_0(Obj* t) { return linkOf(t, "base"); }
API void CSharp_IDesignPropertyTable_baseTable__SWIG_1(Obj* t, Obj* base) {
  if (base && packageOf(base) != packageOf(t)) return;   // links are saved by GUID within one package
  int n = 0;
  for (Obj* s = base; s && n++ < 64; s = linkOf(s, "base"))
    if (s == t) return;  // no cycles
  setLink(t, "base", base);
}
API Obj* CSharp_IDesignPropertyTable_scheme__SWIG_0(Obj* t) { return linkOf(t, "scheme"); }
API BOOL CSharp_IDesignPropertyTable_scheme__SWIG_1(Obj* t, Obj* scheme) {
  setLink(t, "scheme", scheme != t ? scheme : nullptr);
  return linkOf(t, "scheme") != nullptr;
}

// A table is valid against a scheme when it sees every scheme tag in the same form and types
// (nested tables alike).
static bool conforms(Obj* t, Obj* scheme, int depth = 0) {
  if (!scheme) return true;
  if (depth > 64) return false;
  for (Obj* sp : kidsOf(scheme, "property")) {
    Obj* p = lookup(t, sp->name);
    if (!p || p->type != sp->type || p->attr("vt") != sp->attr("vt") || p->attr("kt") != sp->attr("kt")) return false;
    if (sp->type == "table" && !conforms(p, sp, depth + 1)) return false;
  }
  return true;
}
API BOOL CSharp_IDesignPropertyTable_validate(Obj* t, Obj* scheme) { return conforms(t, scheme ? scheme : linkOf(t, "scheme")); }
API Obj* CSharp_IDesignPropertyTable_valid(Obj* t) { return conforms(t, linkOf(t, "scheme")) ? t : nullptr; }

API BOOL CSharp_IDesignPropertyTable_removeProperty(Obj* t, const char* tag) {
  Obj* p = t && tag ? own(t, tag) : nullptr;
  if (p) destroyObj(p);
  return p != nullptr;
}
API BOOL CSharp_IDesignPropertyTable_renameProperty(Obj* t, const char* tag, const char* what) {
  Obj* p = t && tag ? own(t, tag) : nullptr;
  if (!p) return 0;
  if (!what || !*what) { throwArg("a property needs a tag", "zWhat"); return 0; }
  Obj* taken = own(t, what);
  if (taken && taken != p) { throwArg("a property with that tag exists", "zWhat"); return 0; }
  p->name = what;
  return 1;
}

// ---- the same on an asset ---------------------------------------------------------------------------
API Obj* CSharp_IDesignAsset_createProperty(Obj* a, const char* tag, int vt) { return makeProperty(a, tag, "value", vt); }
API Obj* CSharp_IDesignAsset_createPropertyArray(Obj* a, const char* tag, int vt) { return makeProperty(a, tag, "array", vt); }
API Obj* CSharp_IDesignAsset_createPropertyMap(Obj* a, const char* tag, int kt, int vt) { return makeProperty(a, tag, "map", vt, kt); }
API Obj* CSharp_IDesignAsset_createPropertyTable(Obj* a, const char* tag) { return makeProperty(a, tag, "table"); }
API Obj* CSharp_IDesignAsset_findProperty(Obj* a, const char* tag) { return CSharp_IDesignPropertyTable_findProperty__SWIG_1(a, tag); }
API Obj* CSharp_IDesignAsset_enumerateProperties(Obj* a) { return CSharp_IDesignPropertyTable_enumerateProperties(a); }
API BOOL CSharp_IDesignAsset_removeProperty(Obj* a, const char* tag) { return CSharp_IDesignPropertyTable_removeProperty(a, tag); }
API BOOL CSharp_IDesignAsset_renameProperty(Obj* a, const char* tag, const char* what) {
  return CSharp_IDesignPropertyTable_renameProperty(a, tag, what);
}
