// Stand-in for the native adp_csharp library (the real one can't be had here).
// time.cpp: W3CTime (a W3C date-time kept as fields in a generic object's attrs), Time and tm.
#include "core.hpp"
#include <cmath>
#include <cstdio>
#include <ctime>
#include <regex>

// The fields of a W3C date-time. prec: 0 unset or malformed, 1 year, 2 month, 3 day,
// 4 hours and minutes, 5 seconds. A zone is offset minutes east of UTC, kept as given.
struct Fields {
  int prec = 0, y = 0, mo = 0, d = 0, h = 0, mi = 0;
  double s = 0;
  bool tz = false;
  int tzh = 0, tzm = 0;
};

static const char* kKeys[] = {"prec", "year", "month", "day", "hour", "minute", "tz", "tzhour", "tzminute"};

static Fields get(Obj* o) {
  Fields f;
  int* v[] = {&f.prec, &f.y, &f.mo, &f.d, &f.h, &f.mi, nullptr, &f.tzh, &f.tzm};
  for (int i = 0; i < 9; i++)
    if (v[i]) *v[i] = (int)o->num(kKeys[i]);
  f.tz = o->attr("tz") == "1";
  f.s = strtod(o->attr("second", "0").c_str(), nullptr);
  return f;
}

static void put(Obj* o, const Fields& f) {
  int v[] = {f.prec, f.y, f.mo, f.d, f.h, f.mi, f.tz, f.tzh, f.tzm};
  for (int i = 0; i < 9; i++) o->attrs[kKeys[i]] = std::to_string(v[i]);
  char s[32];
  snprintf(s, sizeof s, "%.17g", f.s);
  o->attrs["second"] = s;
}

static int offset(const Fields& f) {
  int m = std::abs(f.tzh) * 60 + std::abs(f.tzm);
  return f.tzh < 0 || f.tzm < 0 ? -m : m;
}

static bool leap(int y) { return (y % 4 == 0 && y % 100 != 0) || y % 400 == 0; }

static int daysIn(int y, int mo) {
  static const int n[] = {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
  return mo == 2 && leap(y) ? 29 : n[mo - 1];
}

static bool valid(const Fields& f) {
  if (f.prec < 1 || f.y < 0 || f.y > 9999) return false;
  if (f.prec >= 2 && (f.mo < 1 || f.mo > 12)) return false;
  if (f.prec >= 3 && (f.d < 1 || f.d > daysIn(f.y, f.mo))) return false;
  if (f.prec >= 4 && (f.h < 0 || f.h > 23 || f.mi < 0 || f.mi > 59)) return false;
  if (f.prec >= 5 && !(f.s >= 0 && f.s < 60)) return false;
  return !f.tz || (std::abs(f.tzh) <= 14 && std::abs(f.tzm) <= 59 && std::abs(offset(f)) <= 14 * 60);
}

static std::string zoneText(int off) {
  if (off == 0) return "Z";
  char s[16];
  snprintf(s, sizeof s, "%c%02d:%02d", off < 0 ? '-' : '+', std::abs(off) / 60, std::abs(off) % 60);
  return s;
}

static std::string secondsText(double s) {
  char t[32];
  snprintf(t, sizeof t, "%09.6f", s);
  std::string r = t[0] == '6' ? "59.999999" : t;   // rounding never carries into the minute
  while (r.back() == '0') r.pop_back();
  if (r.back() == '.') r.pop_back();
  return r;
}

static std::string text(const Fields& f) {
  char t[64] = "";
  if (f.prec == 1) snprintf(t, sizeof t, "%04d", f.y);
  if (f.prec == 2) snprintf(t, sizeof t, "%04d-%02d", f.y, f.mo);
  if (f.prec >= 3) snprintf(t, sizeof t, "%04d-%02d-%02d", f.y, f.mo, f.d);
  std::string r = t;
  if (f.prec >= 4) {
    snprintf(t, sizeof t, "T%02d:%02d", f.h, f.mi);
    r += t;
    if (f.prec >= 5) r += ":" + secondsText(f.s);
    if (f.tz) r += zoneText(offset(f));
  }
  return r;
}

// "Z", "+hh:mm" or "-hh:mm".
static bool parseZone(const std::string& z, int& h, int& m) {
  static const std::regex re("Z|([+-])(\\d{2}):(\\d{2})");
  std::smatch g;
  if (!std::regex_match(z, g, re)) return false;
  h = m = 0;
  if (z == "Z") return true;
  int sign = g[1] == "-" ? -1 : 1;
  h = sign * std::stoi(g[2]);
  m = sign * std::stoi(g[3]);
  return true;
}

// YYYY[-MM[-DD[Thh:mm[:ss[.s]][TZD]]]]; prec stays 0 for malformed text.
static Fields parse(const std::string& t) {
  static const std::regex re("(\\d{4})(?:-(\\d{2})(?:-(\\d{2})(?:T(\\d{2}):(\\d{2})(?::(\\d{2}(?:\\.\\d+)?))?"
                             "(Z|[+-]\\d{2}:\\d{2})?)?)?)?");
  Fields f;
  std::smatch g;
  if (!std::regex_match(t, g, re)) return f;
  f.y = std::stoi(g[1]);
  f.prec = 1;
  if (g[2].matched) f.mo = std::stoi(g[2]), f.prec = 2;
  if (g[3].matched) f.d = std::stoi(g[3]), f.prec = 3;
  if (g[4].matched) f.h = std::stoi(g[4]), f.mi = std::stoi(g[5]), f.prec = 4;
  if (g[6].matched) f.s = strtod(g[6].str().c_str(), nullptr), f.prec = 5;
  if (g[7].matched) f.tz = parseZone(g[7], f.tzh, f.tzm);
  return f;
}

// The first n of year, month, day, hour, minute, zone hour, zone minute, second; the rest unset.
static Fields fields(int n, int y, int mo = 0, int d = 0, int h = 0, int mi = 0, int tzh = 0, int tzm = 0, double s = 0) {
  Fields f;
  f.prec = n >= 8 ? 5 : n >= 4 ? 4 : n;
  f.y = y, f.mo = mo, f.d = d, f.h = h, f.mi = mi, f.s = s;
  f.tz = n >= 6, f.tzh = tzh, f.tzm = tzm;
  return f;
}

// Days since 1970-01-01 of a proleptic Gregorian date, and back.
static long daysFrom(long y, int mo, int d) {
  y -= mo <= 2;
  long era = (y >= 0 ? y : y - 399) / 400;
  long yoe = y - era * 400;
  long doy = (153 * (mo + (mo > 2 ? -3 : 9)) + 2) / 5 + d - 1;
  return era * 146097 + yoe * 365 + yoe / 4 - yoe / 100 + doy - 719468;
}

static void civil(long z, int& y, int& mo, int& d) {
  z += 719468;
  long era = (z >= 0 ? z : z - 146096) / 146097;
  long doe = z - era * 146097;
  long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
  long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
  long mp = (5 * doy + 2) / 153;
  d = (int)(doy - (153 * mp + 2) / 5 + 1);
  mo = (int)(mp < 10 ? mp + 3 : mp - 9);
  y = (int)(yoe + era * 400 + (mo <= 2));
}

// The offset of a time without a zone: the machine's local offset at that time.
static int localOffset(const Fields& f) {
  std::tm t{};
  t.tm_year = f.y - 1900, t.tm_mon = (f.prec >= 2 ? f.mo : 1) - 1, t.tm_mday = f.prec >= 3 ? f.d : 1;
  t.tm_hour = f.h, t.tm_min = f.mi, t.tm_isdst = -1;
  time_t local = mktime(&t);
  std::tm u{};
  gmtime_r(&local, &u);
  u.tm_isdst = 0;
  return (int)((timegm(&t) - timegm(&u)) / 60);
}

// Shifts the clock to the zone (h, m), rolling the date over; a date alone gains a clock time.
static void convert(Fields& f, int h, int m) {
  if (!valid(f)) return;
  int from = f.tz ? offset(f) : localOffset(f);
  if (f.prec < 2) f.mo = 1;
  if (f.prec < 3) f.d = 1;
  if (f.prec < 4) f.prec = 4;
  f.tz = true, f.tzh = h, f.tzm = m;
  long minutes = daysFrom(f.y, f.mo, f.d) * 1440 + f.h * 60 + f.mi - from + offset(f);
  long days = (long)std::floor(minutes / 1440.0);
  minutes -= days * 1440;
  civil(days, f.y, f.mo, f.d);
  f.h = (int)(minutes / 60), f.mi = (int)(minutes % 60);
}

static Obj* time(const Fields& f) {
  Obj* o = caller(new Obj("w3ctime"));
  put(o, f);
  return o;
}

static Obj* asTime(Obj* o) { return o && o->kind == "w3ctime" ? o : nullptr; }

API Obj* CSharp_new_W3CTime__SWIG_0() { return time(Fields()); }
API Obj* CSharp_new_W3CTime__SWIG_1(const char* zTime) { return time(parse(str(zTime))); }
API Obj* CSharp_new_W3CTime__SWIG_2(int y, int mo, int d, int h, int mi, int tzh, int tzm, double s) { return time(fields(8, y, mo, d, h, mi, tzh, tzm, s)); }
API Obj* CSharp_new_W3CTime__SWIG_3(int y, int mo, int d, int h, int mi, int tzh, int tzm) { return time(fields(7, y, mo, d, h, mi, tzh, tzm)); }
API Obj* CSharp_new_W3CTime__SWIG_4(int y, int mo, int d, int h, int mi, int tzh) { return time(fields(6, y, mo, d, h, mi, tzh)); }
API Obj* CSharp_new_W3CTime__SWIG_5(int y, int mo, int d, int h, int mi) { return time(fields(5, y, mo, d, h, mi)); }
API Obj* CSharp_new_W3CTime__SWIG_6(int y, int mo, int d, int h) { return time(fields(4, y, mo, d, h)); }
API Obj* CSharp_new_W3CTime__SWIG_7(int y, int mo, int d) { return time(fields(3, y, mo, d)); }
API Obj* CSharp_new_W3CTime__SWIG_8(int y, int mo) { return time(fields(2, y, mo)); }
API Obj* CSharp_new_W3CTime__SWIG_9(int y) { return time(fields(1, y)); }
DELETE(W3CTime)

// Replaces the whole value; true when it is a valid time.
static BOOL set(Obj* o, const Fields& f) {
  put(o, f);
  return valid(f);
}

API BOOL CSharp_W3CTime_setW3CTime__SWIG_0(Obj* o, int y, int mo, int d, int h, int mi, int tzh, int tzm, double s) { return set(o, fields(8, y, mo, d, h, mi, tzh, tzm, s)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_1(Obj* o, int y, int mo, int d, int h, int mi, int tzh, int tzm) { return set(o, fields(7, y, mo, d, h, mi, tzh, tzm)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_2(Obj* o, int y, int mo, int d, int h, int mi, int tzh) { return set(o, fields(6, y, mo, d, h, mi, tzh)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_3(Obj* o, int y, int mo, int d, int h, int mi) { return set(o, fields(5, y, mo, d, h, mi)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_4(Obj* o, int y, int mo, int d, int h) { return set(o, fields(4, y, mo, d, h)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_5(Obj* o, int y, int mo, int d) { return set(o, fields(3, y, mo, d)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_6(Obj* o, int y, int mo) { return set(o, fields(2, y, mo)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_7(Obj* o, int y) { return set(o, fields(1, y)); }
API BOOL CSharp_W3CTime_setW3CTime__SWIG_8(Obj* o, const char* zTime) { return set(o, parse(str(zTime))); }

API char* CSharp_W3CTime_getW3CTime(Obj* o) { return dup(text(get(o))); }

// Readable: "5 March 2026 10:20:30.5 UTC+02:00", as far as the fields are set; "" when invalid.
API char* CSharp_W3CTime_format(Obj* o) {
  static const char* months[] = {"January", "February", "March", "April", "May", "June", "July",
                                 "August", "September", "October", "November", "December"};
  Fields f = get(o);
  if (!valid(f)) return dup("");
  std::string r = std::to_string(f.y);
  if (f.prec >= 2) r = std::string(months[f.mo - 1]) + " " + r;
  if (f.prec >= 3) r = std::to_string(f.d) + " " + r;
  if (f.prec >= 4) {
    char t[16];
    snprintf(t, sizeof t, " %02d:%02d", f.h, f.mi);
    r += t;
    if (f.prec >= 5) r += ":" + secondsText(f.s);
    if (f.tz) r += offset(f) ? " UTC" + zoneText(offset(f)) : " UTC";
  }
  return dup(r);
}

API void CSharp_W3CTime_getW3CTimeZone__SWIG_0(Obj* o, int* rTimeZoneHour, int* rTimeZoneMin) {
  Fields f = get(o);
  int off = f.tz ? offset(f) : 0;
  if (rTimeZoneHour) *rTimeZoneHour = off / 60;
  if (rTimeZoneMin) *rTimeZoneMin = off % 60;
}

// "" when no zone is set.
API char* CSharp_W3CTime_getW3CTimeZone__SWIG_1(Obj* o) {
  Fields f = get(o);
  return dup(f.tz ? zoneText(offset(f)) : "");
}

// Malformed text leaves the zone as it was.
API void CSharp_W3CTime_setW3CTimeZone__SWIG_0(Obj* o, const char* zTimeZone) {
  Fields f = get(o);
  if (parseZone(str(zTimeZone), f.tzh, f.tzm)) f.tz = true, put(o, f);
}

API void CSharp_W3CTime_setW3CTimeZone__SWIG_1(Obj* o, int h, int m) {
  Fields f = get(o);
  f.tz = true, f.tzh = h, f.tzm = m;
  put(o, f);
}

// Setting a field makes the value at least that precise.
API void CSharp_W3CTime_setDate(Obj* o, int y, int mo, int d) {
  Fields f = get(o);
  f.y = y, f.mo = mo, f.d = d, f.prec = std::max(f.prec, 3);
  put(o, f);
}

API void CSharp_W3CTime_setHour(Obj* o, int h) {
  Fields f = get(o);
  f.h = h, f.prec = std::max(f.prec, 4);
  put(o, f);
}

API void CSharp_W3CTime_setMinute(Obj* o, int mi) {
  Fields f = get(o);
  f.mi = mi, f.prec = std::max(f.prec, 4);
  put(o, f);
}

API void CSharp_W3CTime_setSecond(Obj* o, double s) {
  Fields f = get(o);
  f.s = s, f.prec = 5;
  put(o, f);
}

API int CSharp_W3CTime_getYear(Obj* o) { return get(o).y; }
API int CSharp_W3CTime_getMonth(Obj* o) { return get(o).mo; }
API int CSharp_W3CTime_getDay(Obj* o) { return get(o).d; }
API int CSharp_W3CTime_getHour(Obj* o) { return get(o).h; }
API int CSharp_W3CTime_getMinute(Obj* o) { return get(o).mi; }
API double CSharp_W3CTime_getSecond(Obj* o) { return get(o).s; }

API void CSharp_W3CTime_convertTimeZone(Obj* o, int h, int m) {
  Fields f = get(o);
  convert(f, h, m);
  put(o, f);
}

API void CSharp_W3CTime_convertToUTC(Obj* o) { CSharp_W3CTime_convertTimeZone(o, 0, 0); }

API BOOL CSharp_W3CTime_isUTC(Obj* o) {
  Fields f = get(o);
  return f.tz && offset(f) == 0;
}

API BOOL CSharp_W3CTime_isValid(Obj* o) { return valid(get(o)); }

// Time: static calls only. A tm is the C library's broken-down time, in UTC.
struct TmObj : Obj {
  std::tm t{};
  TmObj() : Obj("tm") {}
};

API Obj* CSharp_new_Time() { return caller(new Obj("time")); }
DELETE(Time)

static Fields now() {
  time_t t = ::time(nullptr);
  std::tm u{};
  gmtime_r(&t, &u);
  return fields(8, u.tm_year + 1900, u.tm_mon + 1, u.tm_mday, u.tm_hour, u.tm_min, 0, 0, u.tm_sec);
}

API Obj* CSharp_Time_CurrentTime__SWIG_0() { return time(now()); }

API void CSharp_Time_CurrentTime__SWIG_1(Obj* w3ct) {
  if (asTime(w3ct)) put(w3ct, now());
}

API char* CSharp_Time_LocalTimeZone() {
  time_t t = ::time(nullptr);
  std::tm l{};
  localtime_r(&t, &l);
  return dup(zoneText((int)(l.tm_gmtoff / 60)));
}

// Fills t with the time in UTC; an invalid time is refused.
static bool toTm(Obj* t, Obj* w3ct) {
  if (!w3ct || !t) { throwNull(w3ct ? "t" : "w3ct"); return false; }
  if (!asTime(w3ct) || t->kind != "tm") return false;
  Fields f = get(w3ct);
  if (!valid(f)) { throwArg("not a valid W3C time: " + text(f), "w3ct"); return false; }
  convert(f, 0, 0);
  std::tm& u = static_cast<TmObj*>(t)->t;
  u = std::tm{};
  u.tm_year = f.y - 1900, u.tm_mon = f.mo - 1, u.tm_mday = f.d;
  u.tm_hour = f.h, u.tm_min = f.mi, u.tm_sec = (int)f.s;
  timegm(&u);   // fills the week and year days
  return true;
}

API Obj* CSharp_Time_W3CTimeToTm__SWIG_0(Obj* w3ct) {
  TmObj* t = new TmObj();
  if (toTm(t, w3ct)) return caller(t);
  delete t;
  return nullptr;
}

API void CSharp_Time_W3CTimeToTm__SWIG_1(Obj* t, Obj* w3ct) { toTm(t, w3ct); }

// The tm's time (UTC) in the zone pTZ ("Z" when none is given); a malformed zone is refused.
static bool fromTm(Obj* w3ct, Obj* t, const char* pTZ) {
  if (!w3ct || !t) { throwNull(w3ct ? "t" : "w3ct"); return false; }
  if (!asTime(w3ct) || t->kind != "tm") return false;
  int h = 0, m = 0;
  if (pTZ && !parseZone(pTZ, h, m)) { throwArg(std::string("not a W3C time zone: ") + pTZ, "pTZ"); return false; }
  std::tm u = static_cast<TmObj*>(t)->t;
  time_t secs = timegm(&u);
  gmtime_r(&secs, &u);
  Fields f = fields(8, u.tm_year + 1900, u.tm_mon + 1, u.tm_mday, u.tm_hour, u.tm_min, 0, 0, u.tm_sec);
  convert(f, h, m);
  put(w3ct, f);
  return true;
}

API Obj* CSharp_Time_TmToW3CTime__SWIG_0(Obj* t, const char* pTZ) {
  Obj* w = time(Fields());
  if (fromTm(w, t, pTZ)) return w;
  delete w;
  return nullptr;
}

API Obj* CSharp_Time_TmToW3CTime__SWIG_1(Obj* t) { return CSharp_Time_TmToW3CTime__SWIG_0(t, nullptr); }
API void CSharp_Time_TmToW3CTime__SWIG_2(Obj* w3ct, Obj* t, const char* pTZ) { fromTm(w3ct, t, pTZ); }
API void CSharp_Time_TmToW3CTime__SWIG_3(Obj* w3ct, Obj* t) { fromTm(w3ct, t, nullptr); }
