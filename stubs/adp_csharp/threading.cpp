// Stand-in for the native adp_csharp library (the real one can't be had here).
// threading.cpp: the threading service, its current receiver and the default receiver: a pool of
// worker threads (named "adp-worker"), joined when it shrinks, shuts down or the process exits.
#include "core.hpp"
#include <condition_variable>
#include <mutex>
#include <pthread.h>
#include <thread>

API Obj* CSharp_opczip_Services_Broker();
API Obj* CSharp_IDesignPackageServiceBroker_requestThreadingService(Obj*);

// Never destroyed (it lives in the service), so no thread or condition variable is torn down at exit.
struct Receiver : Obj {
  std::mutex m;
  std::condition_variable cv;
  std::vector<std::thread> workers;
  size_t want = 0;  // a worker whose index is want or more stops
  Receiver() : Obj("receiver") {}
};

static std::mutex& guard() {
  static std::mutex* m = new std::mutex;
  return *m;
}
static Receiver* dflt;  // the default receiver, made at the first startup
static Obj* current;    // the service's current receiver

static void work(Receiver* r, size_t index) {
  pthread_setname_np(pthread_self(), "adp-worker");
  std::unique_lock<std::mutex> l(r->m);
  r->cv.wait(l, [&] { return index >= r->want; });
}

static void resize(Receiver* r, size_t n) {
  {
    std::lock_guard<std::mutex> l(r->m);
    r->want = n;
  }
  r->cv.notify_all();
  for (; r->workers.size() > n; r->workers.pop_back()) r->workers.back().join();
  while (r->workers.size() < n) r->workers.emplace_back(work, r, r->workers.size());
}

static bool running() { return dflt && !dflt->workers.empty(); }

static void stopAtExit() {
  std::lock_guard<std::mutex> l(guard());
  if (dflt) resize(dflt, 0);
}

API BOOL CSharp_IDesignThreadingService_startupDefaultReceiver(Obj* svc, unsigned nThreads) {
  std::lock_guard<std::mutex> l(guard());
  if (nThreads == 0 || running()) return false;
  if (!dflt) {
    dflt = (Receiver*)adopt(CSharp_IDesignPackageServiceBroker_requestThreadingService(CSharp_opczip_Services_Broker()), new Receiver);
    atexit(stopAtExit);
  }
  resize(dflt, nThreads);
  current = dflt;
  return true;
}

API BOOL CSharp_IDesignThreadingService_resizeDefaultReceiver(Obj* svc, unsigned nThreads) {
  std::lock_guard<std::mutex> l(guard());
  if (nThreads == 0 || !running()) return false;
  resize(dflt, nThreads);
  return true;
}

API BOOL CSharp_IDesignThreadingService_shutdownDefaultReceiver(Obj* svc) {
  std::lock_guard<std::mutex> l(guard());
  if (!running()) return false;
  resize(dflt, 0);
  if (current == dflt) current = nullptr;
  return true;
}

API Obj* CSharp_IDesignThreadingService_receiver(Obj* svc, Obj* pReceiver) {
  if (pReceiver && pReceiver->kind != "receiver") return nullptr;
  std::lock_guard<std::mutex> l(guard());
  return current = pReceiver;
}

API Obj* CSharp_IDesignThreadingService_recv(Obj* svc) {
  if (!svc) return nullptr;
  std::lock_guard<std::mutex> l(guard());
  return current;
}
API Obj* CSharp_IDesignThreadingService_getIReveiver(Obj* svc) { return CSharp_IDesignThreadingService_recv(svc); }
DELETE(IDesignThreadingService)

// Tasks come only from native callers; C# can submit only null, which is ignored.
API void CSharp_IReceiver_submit(Obj* r, Obj* pTask) {}
DELETE(IReceiver)
