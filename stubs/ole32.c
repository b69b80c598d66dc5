/*
 * Stand-in for COM activation (ole32) on Linux, where Mono calls CoCreateInstance for
 * `new HAScriptClass()` and `new HyperACCESSClass()`. CoRegisterClassObject keeps a class object
 * by CLSID, as a server does when it starts; CoCreateInstance asks that class object's
 * IClassFactory for the instance, or answers REGDB_E_CLASSNOTREG when nobody registered the
 * CLSID. StubWrapUnknown wraps an interface pointer in a native object of its own identity, so
 * that Mono hands a caller a real RCW instead of the in-process server's own managed object.
 * Built with: gcc -shared -fPIC -Wl,-soname,libole32.so -o libole32.so ole32.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

typedef struct Unknown Unknown;
typedef struct {
    HRESULT (*QueryInterface)(Unknown *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
} UnknownVtbl;
struct Unknown { const UnknownVtbl *vtbl; };

typedef struct {
    UnknownVtbl unknown;
    HRESULT (*CreateInstance)(Unknown *self, Unknown *outer, const GUID *iid, void **object);
    HRESULT (*LockServer)(Unknown *self, int32_t lock);
} ClassFactoryVtbl;

#define S_OK ((HRESULT) 0)
#define E_POINTER ((HRESULT) 0x80004003)
#define E_OUTOFMEMORY ((HRESULT) 0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IClassFactory = { 0x00000001, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

#define MAX_CLASSES 16
static struct { GUID clsid; Unknown *factory; } classes[MAX_CLASSES];
static int class_count;

HRESULT CoRegisterClassObject(const GUID *clsid, Unknown *object, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    Unknown *factory = NULL;
    HRESULT hr = object->vtbl->QueryInterface(object, &IID_IClassFactory, (void **) &factory);
    if (hr != S_OK)
        return hr;
    int i = 0;
    while (i < class_count && memcmp(&classes[i].clsid, clsid, sizeof(GUID)) != 0)
        i++;
    if (i == MAX_CLASSES) {
        factory->vtbl->Release(factory);
        return E_OUTOFMEMORY;
    }
    if (i == class_count)
        class_count++;
    else
        classes[i].factory->vtbl->Release(classes[i].factory);
    classes[i].clsid = *clsid;
    classes[i].factory = factory;
    *cookie = (uint32_t) i + 1;
    return S_OK;
}

HRESULT CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid, void **object)
{
    *object = NULL;
    for (int i = 0; i < class_count; i++) {
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0) {
            const ClassFactoryVtbl *vtbl = (const ClassFactoryVtbl *) classes[i].factory->vtbl;
            return vtbl->CreateInstance(classes[i].factory, outer, iid, object);
        }
    }
    return REGDB_E_CLASSNOTREG;
}

typedef struct {
    const UnknownVtbl *vtbl;
    uint32_t references;
    Unknown *inner;
} Wrapper;

static uint32_t wrapper_add_ref(Unknown *self)
{
    return __atomic_add_fetch(&((Wrapper *) self)->references, 1, __ATOMIC_SEQ_CST);
}

static uint32_t wrapper_release(Unknown *self)
{
    Wrapper *wrapper = (Wrapper *) self;
    uint32_t left = __atomic_sub_fetch(&wrapper->references, 1, __ATOMIC_SEQ_CST);
    if (left == 0) {
        wrapper->inner->vtbl->Release(wrapper->inner);
        free(wrapper);
    }
    return left;
}

/* IUnknown is the wrapper itself; every other interface is the wrapped object's. */
static HRESULT wrapper_query_interface(Unknown *self, const GUID *iid, void **object)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) == 0) {
        wrapper_add_ref(self);
        *object = self;
        return S_OK;
    }
    Unknown *inner = ((Wrapper *) self)->inner;
    return inner->vtbl->QueryInterface(inner, iid, object);
}

static const UnknownVtbl wrapper_vtbl = { wrapper_query_interface, wrapper_add_ref, wrapper_release };

HRESULT StubWrapUnknown(Unknown *inner, Unknown **wrapped)
{
    if (inner == NULL)
        return E_POINTER;
    Wrapper *wrapper = malloc(sizeof(Wrapper));
    if (wrapper == NULL)
        return E_OUTOFMEMORY;
    inner->vtbl->AddRef(inner);
    wrapper->vtbl = &wrapper_vtbl;
    wrapper->references = 1;
    wrapper->inner = inner;
    *wrapped = (Unknown *) wrapper;
    return S_OK;
}
