// Stand-in for the native adp_csharp library (the real one can't be had here).
// arrays.cpp: the native arrays (raw memory, not generic objects) and the C library's SEEK_* values.
#include "core.hpp"
#include <cstdio>

// An array is the raw memory itself: cast() and frompointer() hand back the same pointer.
#define CARRAY(T, X) \
  API T* CSharp_new_##X(int n) { return n < 0 ? nullptr : new T[n](); } \
  API void CSharp_delete_##X(T* a) { delete[] a; } \
  API T* CSharp_##X##_cast(T* a) { return a; } \
  API T* CSharp_##X##_frompointer(T* p) { return p; }
#define CARRAY_ITEMS(T, X) \
  CARRAY(T, X) \
  API T CSharp_##X##_getitem(T* a, int i) { return a[i]; } \
  API void CSharp_##X##_setitem(T* a, int i, T v) { a[i] = v; }

CARRAY_ITEMS(double, double_array)
CARRAY_ITEMS(float, float_array)
CARRAY_ITEMS(int, int_array)
CARRAY(unsigned char, void_array)   // n bytes

API int CSharp_SEEK_SET_get() { return SEEK_SET; }
API int CSharp_SEEK_CUR_get() { return SEEK_CUR; }
API int CSharp_SEEK_END_get() { return SEEK_END; }
