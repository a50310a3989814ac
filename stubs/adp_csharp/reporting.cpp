// Stand-in for the native adp_csharp library (the real one can't be had here).
// reporting.cpp: the reporting service: sinks writing one line a message to a file, the console or
// a resource's data writer, the tracers that also get each message, the journal and the text cut.
#include "core.hpp"
#include <algorithm>
#include <cstdio>
#include <mutex>

API Obj* CSharp_opczip_Services_Broker();
API Obj* CSharp_IDesignPackageServiceBroker_requestReportingService(Obj*);

// A sink writes its lines to one destination: the console, a file (by path) or a data writer.
struct Sink : Obj {
  bool console = false;
  std::string path;
  Obj* writer = nullptr;   // a resource's "datastream": lines go into its resource's bytes
  Sink() : Obj("sink") {}
};

// One reporting service per runtime; the reporting_Services calls change it, so it is kept here.
static std::mutex& guard() {
  static std::mutex* m = new std::mutex;  // never destroyed: a sink may be called during exit
  return *m;
}
static Sink* current;                      // the service's sink: what getISink() hands out
static std::vector<Sink*> tracers;         // further sinks that get each message of the service's sink
static Sink* journalTo;
static bool journalOn;
static unsigned maxBytes;                  // 0: messages are not cut

static Obj* service() { return CSharp_IDesignPackageServiceBroker_requestReportingService(CSharp_opczip_Services_Broker()); }

static Sink* newSink() { return (Sink*)adopt(service(), new Sink); }

static Sink* currentSink() {
  if (!current) {
    current = newSink();
    current->console = true;
  }
  return current;
}

static void put(Sink* s, const std::string& line) {
  if (s->console) {
    fwrite(line.data(), 1, line.size(), stdout);
    fflush(stdout);
  } else if (s->writer) {
    std::vector<unsigned char>& b = s->writer->parent->bytes;
    size_t pos = std::min((size_t)s->writer->num("~wpos", 0), b.size());
    if (b.size() < pos + line.size()) b.resize(pos + line.size());
    memcpy(b.data() + pos, line.data(), line.size());
    s->writer->attrs["~wpos"] = std::to_string(pos + line.size());
  } else if (FILE* f = fopen(s->path.c_str(), "a")) {
    fwrite(line.data(), 1, line.size(), f);
    fclose(f);
  }
}

// "severity[ code=C][ tid=T]: text", the text cut to maxBytes without splitting a UTF-8 character.
static std::string line(const char* severity, const char* text, const unsigned long long* code, const unsigned* tid) {
  std::string t = text;
  if (maxBytes && t.size() > maxBytes) {
    size_t n = maxBytes;
    while (n > 0 && ((unsigned char)t[n] & 0xC0) == 0x80) n--;
    t.resize(n);
  }
  std::string s = severity;
  if (code) s += " code=" + std::to_string(*code);
  if (tid) s += " tid=" + std::to_string(*tid);
  return s + ": " + t + "\n";
}

static void send(Obj* o, const char* severity, const char* msg, const unsigned long long* code, const unsigned* tid) {
  if (!msg) { throwNull("spMessage"); return; }
  if (!o || o->kind != "sink") return;
  std::lock_guard<std::mutex> l(guard());
  Sink* s = (Sink*)o;
  std::string text = line(severity, msg, code, tid);
  put(s, text);
  if (s == current)
    for (Sink* t : tracers)
      if (t != s) put(t, text);
}

#define SEND_CODED(F) \
  API void CSharp_ISink_##F##__SWIG_0(Obj* o, const char* spMessage, unsigned long long eCode, unsigned nTID) { send(o, #F, spMessage, &eCode, &nTID); } \
  API void CSharp_ISink_##F##__SWIG_1(Obj* o, const char* spMessage, unsigned long long eCode) { send(o, #F, spMessage, &eCode, nullptr); } \
  API void CSharp_ISink_##F##__SWIG_2(Obj* o, const char* spMessage) { send(o, #F, spMessage, nullptr, nullptr); }
SEND_CODED(info)
SEND_CODED(warning)
SEND_CODED(error)

API void CSharp_ISink_assertion__SWIG_0(Obj* o, const char* spMessage, unsigned nTID) { send(o, "assertion", spMessage, nullptr, &nTID); }
API void CSharp_ISink_assertion__SWIG_1(Obj* o, const char* spMessage) { send(o, "assertion", spMessage, nullptr, nullptr); }
API void CSharp_ISink_exception__SWIG_0(Obj* o, const char* spMessage, unsigned nTID) { send(o, "exception", spMessage, nullptr, &nTID); }
API void CSharp_ISink_exception__SWIG_1(Obj* o, const char* spMessage) { send(o, "exception", spMessage, nullptr, nullptr); }
// A native exception object only comes from native callers; C# can pass only null, which is refused.
API void CSharp_ISink_exception__SWIG_2(Obj* o, Obj* rEx, unsigned nTID) { if (!rEx) throwNull("rEx"); }
API void CSharp_ISink_exception__SWIG_3(Obj* o, Obj* rEx) { if (!rEx) throwNull("rEx"); }

static void journal(const char* ctx, const unsigned* tid) {
  if (!ctx) { throwNull("spContext"); return; }
  std::lock_guard<std::mutex> l(guard());
  if (journalOn && journalTo) put(journalTo, line("journal", ctx, nullptr, tid));
}
API void CSharp_ISink_journal__SWIG_0(Obj* o, const char* spContext, unsigned nTID) { journal(spContext, &nTID); }
API void CSharp_ISink_journal__SWIG_1(Obj* o, const char* spContext) { journal(spContext, nullptr); }
DELETE(ISink)

// ---- the service --------------------------------------------------------------------------------
API Obj* CSharp_IDesignReportingService_sink(Obj* svc) {
  if (!svc) return nullptr;
  std::lock_guard<std::mutex> l(guard());
  return currentSink();
}
API Obj* CSharp_IDesignReportingService_getISink(Obj* svc) { return CSharp_IDesignReportingService_sink(svc); }

API void CSharp_IDesignReportingService_pushTracer(Obj* svc, Obj* pTracerSink) {
  if (!pTracerSink || pTracerSink->kind != "sink") return;
  std::lock_guard<std::mutex> l(guard());
  tracers.push_back((Sink*)pTracerSink);
}

API void CSharp_IDesignReportingService_enableJournal(Obj* svc, BOOL bEnable) {
  std::lock_guard<std::mutex> l(guard());
  journalOn = bEnable != 0;
}

// The message is an opaque string pointer only native callers have; C# passes null: nothing to do.
API void CSharp_IDesignReportingService_report(Obj* svc, Obj* zMsg) {}
DELETE(IDesignReportingService)

// ---- reporting_Services -------------------------------------------------------------------------
API Obj* CSharp_reporting_Services_Broker() { return CSharp_opczip_Services_Broker(); }

// Makes a sink for a file (path) or a data writer and puts it in slot (the service's sink or the journal's).
static void install(Sink*& slot, const char* path, Obj* writer) {
  std::lock_guard<std::mutex> l(guard());
  Sink* s = newSink();
  s->path = str(path);
  s->writer = writer;
  slot = s;
}

static void toFile(Sink*& slot, const char* zFilename) {
  FILE* f = zFilename ? fopen(zFilename, "a") : nullptr;
  if (!f) { throwIO("can't open the report file " + str(zFilename)); return; }
  fclose(f);
  install(slot, zFilename, nullptr);
}

static void toWriter(Sink*& slot, Obj* rWriter) {
  if (!rWriter) { throwNull("rWriter"); return; }
  if (rWriter->kind != "datastream" || !rWriter->parent) { throwArg("not a resource's data writer", "rWriter"); return; }
  install(slot, nullptr, rWriter);
}

API void CSharp_reporting_Services_ReportToConsole() {
  std::lock_guard<std::mutex> l(guard());
  current = newSink();
  current->console = true;
}
API void CSharp_reporting_Services_ReportToFile(const char* zFilename) { toFile(current, zFilename); }
API void CSharp_reporting_Services_ReportToWriter(Obj* rWriter) { toWriter(current, rWriter); }
API void CSharp_reporting_Services_JournalToFile(const char* zFilename) { toFile(journalTo, zFilename); }
API void CSharp_reporting_Services_JournalToWriter(Obj* rWriter) { toWriter(journalTo, rWriter); }

API void CSharp_reporting_Services_SetMaxEncodedBytes(unsigned max) {
  std::lock_guard<std::mutex> l(guard());
  maxBytes = max;
}
DELETE(reporting_Services)
