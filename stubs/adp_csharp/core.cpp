// Stand-in for the native adp_csharp library (the real one can't be had here).
// core.cpp: the generic object, the exception callbacks, and a package's save and load: a ZIP
// archive with one entry per object holding bytes and a manifest entry recording the whole tree.
#include "core.hpp"
#include <algorithm>
#include <cstdio>
#include <fstream>
#include <mutex>
#include <sstream>
#include <uuid/uuid.h>

typedef void (*ExceptionCallback)(const char*);
typedef void (*ArgumentExceptionCallback)(const char*, const char*);
static ExceptionCallback applicationCallback, ioCallback;
static ArgumentExceptionCallback argumentCallback, argumentNullCallback, argumentOutOfRangeCallback;

API void SWIGRegisterExceptionCallbacks_adp_csharp(ExceptionCallback application, ExceptionCallback io,
    ArgumentExceptionCallback argument, ArgumentExceptionCallback argumentNull,
    ArgumentExceptionCallback argumentOutOfRange) {
  applicationCallback = application;
  ioCallback = io;
  argumentCallback = argument;
  argumentNullCallback = argumentNull;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

void throwApp(const std::string& msg) { applicationCallback(msg.c_str()); }
void throwIO(const std::string& msg) { ioCallback(msg.c_str()); }
void throwArg(const std::string& msg, const char* param) { argumentCallback(msg.c_str(), param); }
void throwNull(const char* param) { argumentNullCallback("null reference", param); }
void throwRange(const std::string& msg, const char* param) { argumentOutOfRangeCallback(msg.c_str(), param); }

char* dup(const std::string& s) {
  char* p = (char*)malloc(s.size() + 1);
  memcpy(p, s.c_str(), s.size() + 1);
  return p;
}

std::string str(const char* s) { return s ? s : ""; }

Obj::Obj(const std::string& k) : kind(k) { uuid_generate_random(guid); }

Obj::~Obj() {
  for (Obj* k : kids) delete k;
  for (Obj* t : temps) delete t;
}

std::string Obj::attr(const std::string& k, const std::string& d) const {
  auto it = attrs.find(k);
  return it == attrs.end() ? d : it->second;
}

long Obj::num(const std::string& k, long d) const {
  auto it = attrs.find(k);
  return it == attrs.end() ? d : strtol(it->second.c_str(), nullptr, 10);
}

// Callers on several threads share the runtime's temps (packages, semantics, enumerations).
static std::mutex tempsLock;

Obj* adopt(Obj* owner, Obj* o) {
  std::lock_guard<std::mutex> hold(tempsLock);
  o->parent = owner;
  owner->temps.push_back(o);
  return o;
}

void dropTemp(Obj* owner, Obj* o) {
  std::lock_guard<std::mutex> hold(tempsLock);
  auto& v = owner->temps;
  v.erase(std::remove(v.begin(), v.end(), o), v.end());
}

Obj* temp(Obj* owner, const std::string& kind) { return adopt(owner, new Obj(kind)); }

Obj* addKid(Obj* parent, const std::string& kind, const std::string& name, const std::string& type) {
  Obj* o = new Obj(kind);
  o->name = name;
  o->type = type;
  o->parent = parent;
  parent->kids.push_back(o);
  return o;
}

Obj* caller(Obj* o) {
  if (o) o->byCaller = true;
  return o;
}

void release(Obj* o) {
  if (o && o->byCaller) delete o;
}

Obj* root() {
  static Obj* r = new Obj("runtime");
  return r;
}

Obj* packageOf(Obj* o) {
  while (o && o->kind != "package") o = o->parent;
  return o;
}

bool refuseReadOnly(Obj* o) {
  Obj* pkg = packageOf(o);
  if (!pkg || (pkg->num("~caps") & 1)) return false;
  throwApp("the package is read-only");
  return true;
}

std::vector<Obj*> kidsOf(Obj* o, const std::string& kind) {
  std::vector<Obj*> out;
  if (o)
    for (Obj* k : o->kids)
      if (kind.empty() || k->kind == kind) out.push_back(k);
  return out;
}

void collect(Obj* o, const std::string& kind, std::vector<Obj*>& out) {
  for (Obj* k : o->kids) {
    if (kind.empty() || k->kind == kind) out.push_back(k);
    collect(k, kind, out);
  }
}

Obj* findByGuid(Obj* top, const unsigned char* g, const std::string& kind) {
  if (!top || !g) return nullptr;
  std::vector<Obj*> all;
  collect(top, kind, all);
  for (Obj* o : all)
    if (memcmp(o->guid, g, 16) == 0) return o;
  return nullptr;
}

static bool within(Obj* o, Obj* top) {
  for (; o; o = o->parent)
    if (o == top) return true;
  return false;
}

static void unlinkAll(Obj* o, Obj* gone) {
  o->links.erase(std::remove_if(o->links.begin(), o->links.end(),
      [gone](const std::pair<std::string, Obj*>& l) { return within(l.second, gone); }), o->links.end());
  for (Obj* k : o->kids) unlinkAll(k, gone);
}

void destroyObj(Obj* o) {
  Obj* top = packageOf(o);
  if (o->parent) {
    auto& v = o->parent->kids;
    auto it = std::find(v.begin(), v.end(), o);
    if (it == v.end()) return;  // not a saved child: its owner frees it
    v.erase(it);
  }
  if (top && top != o) unlinkAll(top, o);
  // Parked instead of freed: C# wrappers handed out earlier may still hold the pointer.
  o->parent = nullptr;
  static std::vector<Obj*> graveyard;
  std::lock_guard<std::mutex> hold(tempsLock);
  graveyard.push_back(o);
}

Obj* enumOf(Obj* owner, const std::vector<Obj*>& items) {
  Obj* e = temp(owner ? owner : root(), "enumeration");
  e->items = items;
  return e;
}

Obj* iterCurrent(Obj* e) {
  if (!e || e->pos < 0 || e->pos >= (long)e->items.size()) return nullptr;
  return e->items[e->pos];
}

std::string guidText(const unsigned char* g) {
  char s[37];
  uuid_unparse_lower(g, s);
  return s;
}

// The manifest: one record a line, its fields percent-escaped and separated by spaces.
//   O kind guid name type     opens an object (the package first), closed by E
//   A key value               an attribute
//   L type guid               a link to another object of the package
//   B entry                   the object's bytes, in that ZIP entry
static std::string esc(const std::string& s) {
  std::string o;
  static const char* hex = "0123456789ABCDEF";
  for (unsigned char c : s) {
    if (c <= ' ' || c == '%' || c >= 0x7f) {
      o += '%';
      o += hex[c >> 4];
      o += hex[c & 15];
    } else {
      o += (char)c;
    }
  }
  return o.empty() ? "%" : o;  // a lone % is the empty string
}

static std::string unesc(const std::string& s) {
  if (s == "%") return "";
  std::string o;
  for (size_t i = 0; i < s.size(); i++) {
    if (s[i] == '%' && i + 2 < s.size()) {
      o += (char)strtol(s.substr(i + 1, 2).c_str(), nullptr, 16);
      i += 2;
    } else {
      o += s[i];
    }
  }
  return o;
}

static const char* kManifest = "adp/manifest.txt";

static int zipLevel(Obj* o) {
  static const int levels[] = {0, 1, 3, 6, 9};
  long mode = o->num("compression", 3);
  return mode >= 0 && mode <= 4 ? levels[mode] : 6;
}

static void writeObj(Obj* o, std::ostringstream& m, std::vector<ZipEntry>& entries) {
  // An asset unprotected for this session only is saved protected, as it is stored (security.cpp).
  const Obj* stored = o;
  for (Obj* t : o->temps)
    if (t->kind == "stored") stored = t;
  std::map<std::string, std::string> attrs = o->attrs;
  attrs.insert(stored->attrs.begin(), stored->attrs.end());
  m << "O " << esc(o->kind) << ' ' << guidText(o->guid) << ' ' << esc(o->name) << ' ' << esc(o->type) << '\n';
  for (auto& a : attrs)
    if (a.first.empty() || a.first[0] != '~') m << "A " << esc(a.first) << ' ' << esc(a.second) << '\n';
  for (auto& l : o->links) m << "L " << esc(l.first) << ' ' << guidText(l.second->guid) << '\n';
  std::vector<unsigned char> data = stored == o ? o->bytes : storedBytes(stored, o->bytes);
  if (!data.empty()) {
    ZipEntry e;
    e.name = "content/" + guidText(o->guid);
    e.data = data;
    e.level = zipLevel(o);
    m << "B " << esc(e.name) << '\n';
    entries.push_back(std::move(e));
  }
  for (Obj* k : o->kids) writeObj(k, m, entries);
  m << "E\n";
}

std::vector<unsigned char> savePackage(Obj* pkg) {
  std::vector<ZipEntry> entries;
  std::ostringstream m;
  m << "adp-manifest 1\n";
  writeObj(pkg, m, entries);
  ZipEntry man;
  man.name = kManifest;
  std::string text = m.str();
  man.data.assign(text.begin(), text.end());
  entries.insert(entries.begin(), std::move(man));
  return zipBuild(entries, pkg->attr("zip64") == "1");
}

bool loadPackageBytes(Obj* pkg, const std::vector<unsigned char>& data) {
  std::vector<ZipEntry> entries;
  if (!zipParse(data, entries)) return false;
  std::map<std::string, const ZipEntry*> byName;
  for (auto& e : entries) byName[e.name] = &e;
  auto man = byName.find(kManifest);
  if (man == byName.end()) return false;
  std::istringstream in(std::string(man->second->data.begin(), man->second->data.end()));
  std::string line;
  if (!std::getline(in, line) || line != "adp-manifest 1") return false;
  while (!pkg->kids.empty()) destroyObj(pkg->kids.back());   // parked: wrappers may still hold them
  pkg->links.clear();
  for (auto it = pkg->attrs.begin(); it != pkg->attrs.end();)
    it = (!it->first.empty() && it->first[0] == '~') ? std::next(it) : pkg->attrs.erase(it);
  std::vector<Obj*> stack;
  std::map<std::string, Obj*> byGuid;
  std::vector<std::pair<Obj*, std::pair<std::string, std::string>>> pending;
  while (std::getline(in, line)) {
    std::istringstream f(line);
    std::string tag, a, b, c, d;
    f >> tag >> a >> b >> c >> d;
    if (tag == "O") {
      Obj* o;
      if (stack.empty()) {
        o = pkg;
      } else {
        o = addKid(stack.back(), unesc(a), unesc(c), unesc(d));
      }
      o->name = unesc(c);
      o->type = unesc(d);
      uuid_parse(b.c_str(), o->guid);
      byGuid[b] = o;
      stack.push_back(o);
    } else if (stack.empty()) {
      return false;
    } else if (tag == "A") {
      stack.back()->attrs[unesc(a)] = unesc(b);
    } else if (tag == "L") {
      pending.push_back({stack.back(), {unesc(a), b}});
    } else if (tag == "B") {
      auto e = byName.find(unesc(a));
      if (e != byName.end()) stack.back()->bytes = e->second->data;
    } else if (tag == "E") {
      stack.pop_back();
    }
  }
  for (auto& p : pending) {
    auto t = byGuid.find(p.second.second);
    if (t != byGuid.end()) p.first->links.push_back({p.second.first, t->second});
  }
  return true;
}

bool readFileBytes(const std::string& path, std::vector<unsigned char>& out) {
  std::ifstream f(path, std::ios::binary);
  if (!f) return false;
  out.assign(std::istreambuf_iterator<char>(f), std::istreambuf_iterator<char>());
  return true;
}

bool writeFileBytes(const std::string& path, const std::vector<unsigned char>& data) {
  std::ofstream f(path, std::ios::binary | std::ios::trunc);
  if (!f) return false;
  f.write((const char*)data.data(), data.size());
  return (bool)f;
}

// A package stream locator ("packagestream", its parent a resource's "datastream"): the package is
// written at the stream's write position (the data ends with it) and read from its read position.
static bool streamLocator(Obj* loc) {
  return loc && loc->kind == "packagestream" && loc->parent && loc->parent->kind == "datastream" && loc->parent->parent;
}

bool writeToLocator(Obj* loc, const std::vector<unsigned char>& data) {
  if (loc && loc->kind == "packagefile") return writeFileBytes(loc->attr("filename"), data);
  if (!streamLocator(loc) || loc->attr("~read") == "1") return false;
  auto& b = loc->parent->parent->bytes;
  b.resize(std::min<size_t>(loc->parent->num("~wpos"), b.size()));
  b.insert(b.end(), data.begin(), data.end());
  loc->parent->attrs["~wpos"] = std::to_string(b.size());   // later writes follow the package
  return true;
}

bool readFromLocator(Obj* loc, std::vector<unsigned char>& data) {
  if (loc && loc->kind == "packagefile") return readFileBytes(loc->attr("filename"), data);
  if (!streamLocator(loc)) return false;
  auto& b = loc->parent->parent->bytes;
  data.assign(b.begin() + std::min<size_t>(loc->parent->num("~rpos"), b.size()), b.end());
  return true;
}
