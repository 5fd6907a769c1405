/*
 * Stand-in for the Windows COM runtime (ole32), for Mono on Linux. Creating a ComImport class
 * such as ChilkatXmlClass makes Mono call CoCreateInstance; here it hands back a bare object whose
 * QueryInterface answers only IUnknown, so the object is created and any call on it fails with
 * InvalidCastException. No real component stands behind it. Built into libole32.so and found
 * through LD_LIBRARY_PATH.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct Unknown Unknown;
typedef struct {
    int32_t (*QueryInterface)(Unknown *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
} UnknownVtbl;
struct Unknown { const UnknownVtbl *vtbl; uint32_t refs; };

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_POINTER ((int32_t)0x80004003)

static uint32_t AddRef(Unknown *self) { return ++self->refs; }

static uint32_t Release(Unknown *self)
{
    uint32_t left = --self->refs;
    if (left == 0)
        free(self);
    return left;
}

static int32_t QueryInterface(Unknown *self, const GUID *iid, void **out)
{
    if (out == NULL)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *out = self;
    return S_OK;
}

static const UnknownVtbl vtbl = { QueryInterface, AddRef, Release };

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    Unknown *obj;
    (void)clsid; (void)outer; (void)context;
    if (out == NULL)
        return E_POINTER;
    obj = malloc(sizeof(Unknown));
    obj->vtbl = &vtbl;
    obj->refs = 1;
    return QueryInterface(obj, iid, out) == S_OK ? (Release(obj), S_OK) : (free(obj), *out = NULL, E_NOINTERFACE);
}

int32_t CoInitialize(void *reserved) { (void)reserved; return S_OK; }
int32_t CoInitializeEx(void *reserved, uint32_t model) { (void)reserved; (void)model; return S_OK; }
void CoUninitialize(void) { }
