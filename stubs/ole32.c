/* Stand-in for the COM runtime and the server's state object: CoCreateInstance makes a state
   object of the one registered class, which keeps whether the application is registered and
   logs each call that it takes. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { void **vtbl; int registered; } StateObj;

/* Guids as they lie in memory: the first three fields little-endian. */
static const uint8_t CLSID_StateObj[16] = {0xB4,0x26,0x69,0x45,0xAA,0xF1,0x14,0x49,0xB0,0xB6,0xD1,0x23,0x1C,0x74,0x07,0x96};
static const uint8_t IID_IUnknown[16] = {[8] = 0xC0, [15] = 0x46};
static const uint8_t IID_IRTXSAPIStateObj[16] = {0x3C,0x34,0xFD,0xDC,0x98,0xF2,0x19,0x4F,0xAF,0x1A,0x74,0xF7,0x63,0x9F,0xE8,0x8F};

static char *call_log;

const char *CallLog(void) { return call_log ? call_log : ""; }

static int32_t log_call(const char *line)
{
    size_t old = call_log ? strlen(call_log) : 0;
    call_log = realloc(call_log, old + strlen(line) + 2);
    sprintf(call_log + old, "%s\n", line);
    printf("%s\n", line);
    fflush(stdout);
    return 0;
}

static int32_t QueryInterface(StateObj *self, const void *iid, void **out)
{
    int known = !memcmp(iid, IID_IUnknown, 16) || !memcmp(iid, IID_IRTXSAPIStateObj, 16);
    *out = known ? self : NULL;
    return known ? 0 : (int32_t)0x80004002; /* E_NOINTERFACE */
}

static uint32_t Ref(StateObj *self) { return 1; }
static int32_t NotImpl(void) { return (int32_t)0x80004001; /* E_NOTIMPL */ }

static int32_t RegisterApp(StateObj *self) { self->registered = 1; return log_call("RegisterApp"); }
static int32_t UnRegisterApp(StateObj *self) { self->registered = 0; return log_call("UnRegisterApp"); }
static int32_t StopApp(StateObj *self) { return log_call("StopApp"); }

static int32_t StartApp(StateObj *self, const uint16_t *pwd, int32_t threads)
{
    char line[256] = "StartApp ";
    int n = 9;
    if (!self->registered)
        return (int32_t)0x80004005; /* E_FAIL */
    for (; pwd && *pwd && n < 200; pwd++)
        line[n++] = (char)*pwd;
    sprintf(line + n, " %d", threads);
    return log_call(line);
}

static void *vtbl[] = {QueryInterface, Ref, Ref, NotImpl, NotImpl, NotImpl, NotImpl,
    RegisterApp, UnRegisterApp, StartApp, StopApp};

int32_t CoCreateInstance(const void *clsid, void *outer, uint32_t context, const void *iid, void **out)
{
    StateObj *obj;
    *out = NULL;
    if (memcmp(clsid, CLSID_StateObj, 16))
        return (int32_t)0x80040154; /* REGDB_E_CLASSNOTREG */
    obj = calloc(1, sizeof *obj);
    obj->vtbl = vtbl;
    return QueryInterface(obj, iid, out);
}
