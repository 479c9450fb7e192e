/*
 * Stand-in for the Windows Runtime core (combase/kernel32/oleaut32 exports)
 * that WinRT.Runtime P/Invokes, for running on Linux: HSTRING functions work
 * for real; the rest answer as on a machine without them.
 *
 * Build: cc -shared -fPIC -O2 -o libwinrtcore.so stubs/winrt-core/winrt-core.c
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

typedef int32_t HRESULT;

#define S_OK                 ((HRESULT)0)
#define E_NOTIMPL            ((HRESULT)0x80004001u)
#define E_POINTER            ((HRESULT)0x80004003u)
#define E_OUTOFMEMORY        ((HRESULT)0x8007000Eu)
#define E_INVALIDARG         ((HRESULT)0x80070057u)
#define REGDB_E_CLASSNOTREG  ((HRESULT)0x80040154u)

/* ---- HSTRING ---------------------------------------------------------- */

/* One layout for both kinds: allocated strings keep their characters right
 * after this header; reference strings live in the caller's HSTRING_HEADER
 * and point at the caller's characters. */
struct hstring {
    uint32_t flags;
    uint32_t length;
    const uint16_t *buffer;
};

#define HSTRING_REFERENCE 1u
#define HSTRING_HEADER_SIZE 24

/* C99 static assert: the array size is negative if the struct is too big. */
typedef char hstring_fits_in_header[
    sizeof(struct hstring) <= HSTRING_HEADER_SIZE ? 1 : -1];

static const uint16_t empty_string[1] = { 0 };

static HRESULT check_string_args(const uint16_t *src, int32_t length, void **out)
{
    if (out == NULL)
        return E_POINTER;
    if (length < 0 || (src == NULL && length > 0))
        return E_INVALIDARG;
    return S_OK;
}

EXPORT HRESULT WindowsCreateString(const uint16_t *src, int32_t length, void **out)
{
    HRESULT hr = check_string_args(src, length, out);
    struct hstring *s;
    uint16_t *copy;
    size_t chars;

    if (hr != S_OK)
        return hr;
    *out = NULL;
    if (length == 0)
        return S_OK;

    chars = (size_t)length;
    if (chars > (SIZE_MAX - sizeof *s) / sizeof(uint16_t) - 1)
        return E_OUTOFMEMORY;
    s = malloc(sizeof *s + (chars + 1) * sizeof(uint16_t));
    if (s == NULL)
        return E_OUTOFMEMORY;

    copy = (uint16_t *)(s + 1);
    memcpy(copy, src, chars * sizeof(uint16_t));
    copy[chars] = 0;
    s->flags = 0;
    s->length = (uint32_t)length;
    s->buffer = copy;
    *out = s;
    return S_OK;
}

EXPORT HRESULT WindowsCreateStringReference(const uint16_t *src, int32_t length,
                                            void *header, void **out)
{
    HRESULT hr = check_string_args(src, length, out);
    struct hstring *s = header;

    if (hr != S_OK)
        return hr;
    *out = NULL;
    if (length == 0)
        return S_OK;
    if (header == NULL)
        return E_INVALIDARG;

    memset(header, 0, HSTRING_HEADER_SIZE);
    s->flags = HSTRING_REFERENCE;
    s->length = (uint32_t)length;
    s->buffer = src;
    *out = s;
    return S_OK;
}

EXPORT HRESULT WindowsDeleteString(void *string)
{
    struct hstring *s = string;

    if (s != NULL && !(s->flags & HSTRING_REFERENCE))
        free(s);
    return S_OK;
}

EXPORT const uint16_t *WindowsGetStringRawBuffer(void *string, uint32_t *length)
{
    const struct hstring *s = string;

    if (length != NULL)
        *length = s != NULL ? s->length : 0;
    return s != NULL ? s->buffer : empty_string;
}

/* ---- COM / WinRT activation: nothing is registered here --------------- */

static HRESULT fail(void **out, HRESULT hr)
{
    if (out != NULL)
        *out = NULL;
    return hr;
}

EXPORT HRESULT RoGetActivationFactory(void *class_id, void *iid, void **factory)
{
    (void)class_id; (void)iid;
    return fail(factory, REGDB_E_CLASSNOTREG);
}

EXPORT HRESULT CoCreateInstance(void *clsid, void *outer, uint32_t context,
                                void *iid, void **out)
{
    (void)clsid; (void)outer; (void)context; (void)iid;
    return fail(out, REGDB_E_CLASSNOTREG);
}

EXPORT HRESULT CoCreateFreeThreadedMarshaler(void *outer, void **marshaler)
{
    (void)outer;
    return fail(marshaler, E_NOTIMPL);
}

EXPORT HRESULT CoGetContextToken(intptr_t *token)
{
    if (token != NULL)
        *token = 0;
    return E_NOTIMPL;
}

EXPORT HRESULT CoGetObjectContext(void *iid, void **out)
{
    (void)iid;
    return fail(out, E_NOTIMPL);
}

EXPORT HRESULT CoIncrementMTAUsage(void **cookie)
{
    return fail(cookie, E_NOTIMPL);
}

EXPORT HRESULT CoDecrementMTAUsage(void *cookie)
{
    (void)cookie;
    return E_NOTIMPL;
}

EXPORT HRESULT RoGetAgileReference(uint32_t options, void *iid, void *unknown,
                                   void **out)
{
    (void)options; (void)iid; (void)unknown;
    return fail(out, E_NOTIMPL);
}

/* Error info is only a courtesy to the caller; there is nothing to keep it. */
EXPORT HRESULT SetErrorInfo(uint32_t reserved, void *info)
{
    (void)reserved; (void)info;
    return S_OK;
}

/* ---- kernel32: no Windows libraries to load --------------------------- */

EXPORT void *LoadLibraryExW(const uint16_t *name, void *file, uint32_t flags)
{
    (void)name; (void)file; (void)flags;
    return NULL;
}

EXPORT void *GetProcAddress(void *module, const char *name)
{
    (void)module; (void)name;
    return NULL;
}

EXPORT int32_t FreeLibrary(void *module)
{
    (void)module;
    return 0;
}
