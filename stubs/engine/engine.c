/*
 * Stand-in for the native debugger engine (OsgVs + VsDbgX), which can't be had here. It is not the
 * engine: it keeps every callback and function pointer it is handed, keeps the filter list,
 * prints every call it receives as one "osg:" line (on standard output, or appended to the file
 * that OSG_ENGINE_LOG names), and plays a script of engine calls (OSG_ENGINE_SCRIPT, else
 * engine.script beside this library). A script line is TRIGGER<TAB>CALL<TAB>ARG...; "init" lines
 * run inside initGM, any other trigger runs when a received call's line contains it. See README.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
#define FILTER_STRING_SIZE 4096
#define MAX_ARGS 20
#define MAX_DEPTH 8

/* WindowMgr's callbacks (strings are char*, bool is a 4-byte int, results are OPRESULT) */
static int (*registerWindowType)(const char *, const char *, const char *, const char *);
static int (*createWindow)(const char *, const char *, char **);
static int (*destroyWindow)(const char *);
static int (*showWindow)(const char *, int, int);
static int (*setWindowState)(const char *, const char *, int);
static int (*setMenu)(const char *, const char *);
static int (*onNotification)(int, const char *);
static int (*createDialog)(const char *, const char *, const char *, const char *);
static int (*showDialog)(const char *, int);
static int (*closeDialog)(const char *);
static int (*setDialogState)(const char *, const char *);
/* MessageEventListener's callbacks */
static int (*onReceiverThreadStart)(void);
static int (*onReceiverThreadFinish)(void);
static int (*onNewMsg)(void);

/* VSQuery's function pointers */
static bool (*getFirstModule)(uint16_t **, uint16_t **, uint64_t *, uint64_t *);
static bool (*getNextModule)(uint16_t **, uint16_t **, uint64_t *, uint64_t *);
static bool (*readMemory)(uint64_t, uint8_t *, uint32_t, uint32_t *);
static bool (*writeMemory)(uint64_t, uint8_t *, uint32_t);
static bool (*readSIMD)(uint64_t, uint8_t *, uint32_t);
static bool (*writeSIMD)(uint64_t, uint8_t *, uint32_t);
static bool (*symbolToAddress)(const char *, uint64_t *);
static bool (*sizeOfSymbol)(const char *, uint64_t *);
static bool (*sourceLocToAddress)(const char *, uint64_t, uint64_t *);
static bool (*getCurrentThreadsPC)(uint64_t *);
static bool (*is64Bit)(bool *);
static bool (*isLocalProcess)(bool *);
static int (*getCurrentThreadId)(void);
static int (*getCurrentProcessId)(void);
static bool (*resetModuleMap)(void);
static int (*setTempBreak)(uint64_t, uint64_t, uint64_t *);
static bool (*mapBreakpoint)(uint64_t *);
static bool (*deleteTempBreak)(uint64_t);
static bool (*deleteTempBreakByEvStruct)(uint64_t, uint64_t);
static bool (*isIntelBreakpoint)(void);
static bool (*isFortran)(void);
static bool (*cleanupBreakpoints)(void);

typedef struct filter {
    uint32_t id;
    int kind, state, codeKind;
    bool useSizeOf;
    uint32_t byteCount;
    char *text[8]; /* from, to, fromSource, fromFile, fromModule, toSource, toFile, toModule */
    int fromLanguage, toLanguage;
    struct filter *next;
} filter;

static filter *filters, *filterCursor;
static char lastWindow[1024];
static int depth;

static const char *s(const char *text) { return text ? text : "(null)"; }

static void say(const char *format, ...)
{
    const char *logPath = getenv("OSG_ENGINE_LOG");
    FILE *out = logPath && *logPath ? fopen(logPath, "a") : stdout;
    va_list args;
    if (!out)
        return;
    va_start(args, format);
    fputs("osg: ", out);
    vfprintf(out, format, args);
    fputc('\n', out);
    va_end(args);
    if (out == stdout)
        fflush(out);
    else
        fclose(out);
}

static FILE *openScript(void)
{
    const char *path = getenv("OSG_ENGINE_SCRIPT");
    char beside[4096];
    Dl_info info;
    if (!path || !*path) {
        if (!dladdr((void *)openScript, &info) || !info.dli_fname)
            return NULL;
        snprintf(beside, sizeof beside, "%s", info.dli_fname);
        char *slash = strrchr(beside, '/');
        snprintf(slash ? slash + 1 : beside, sizeof beside - (slash ? (size_t)(slash + 1 - beside) : 0), "engine.script");
        path = beside;
    }
    return fopen(path, "r");
}

static uint64_t num(const char *text) { return text ? strtoull(text, NULL, 0) : 0; }

/* "0a0bff" -> bytes; returns the count */
static uint32_t hexBytes(const char *text, uint8_t *bytes, uint32_t room)
{
    uint32_t n = 0;
    while (text && text[0] && text[1] && n < room) {
        char pair[3] = { text[0], text[1], 0 };
        bytes[n++] = (uint8_t)strtoul(pair, NULL, 16);
        text += 2;
    }
    return n;
}

static void printBytes(char *out, const uint8_t *bytes, uint32_t count)
{
    for (uint32_t i = 0; i < count; i++)
        sprintf(out + 2 * i, "%02x", bytes[i]);
    out[2 * count] = 0;
}

/* UTF-16 out string from managed code -> plain text. It is not freed: under Mono it can be the
 * managed string's own characters. */
static void narrow(uint16_t *wide, char *out, size_t room)
{
    size_t n = 0;
    for (uint16_t *c = wide; c && *c && n + 1 < room; c++)
        out[n++] = *c < 128 ? (char)*c : '?';
    out[n] = 0;
}

static char *copy(const char *text) { return strdup(text ? text : ""); }

static bool keepFilter(uint32_t id, int kind, int state, int codeKind, bool useSizeOf, uint32_t byteCount,
                       const char *text[8], int fromLanguage, int toLanguage)
{
    filter *f = calloc(1, sizeof *f), **end = &filters;
    f->id = id; f->kind = kind; f->state = state; f->codeKind = codeKind;
    f->useSizeOf = useSizeOf; f->byteCount = byteCount;
    f->fromLanguage = fromLanguage; f->toLanguage = toLanguage;
    for (int i = 0; i < 8; i++)
        f->text[i] = copy(text[i]);
    while (*end)
        end = &(*end)->next;
    *end = f;
    say("addFilter id=%u kind=%d state=%d codeKind=%d useSizeOf=%d byteCount=%u from=%s to=%s fromContext=%s,%s,%s,%d toContext=%s,%s,%s,%d",
        id, kind, state, codeKind, useSizeOf, byteCount, f->text[0], f->text[1], f->text[2], f->text[3], f->text[4],
        fromLanguage, f->text[5], f->text[6], f->text[7], toLanguage);
    return true;
}

static void query(char **a, int n)
{
    const char *name = a[0];
    char text[8192], more[1024];
    uint64_t value = 0, other = 0;
    uint32_t count;
    uint8_t bytes[4096];
    bool flag = false;
    int rc;
#define NEED(fp) if (!fp) { say("query %s -> no function pointer", name); return; }
    if (!strcmp(name, "getFirstModule") || !strcmp(name, "getNextModule")) {
        uint16_t *wname = NULL, *wfile = NULL;
        bool (*fp)(uint16_t **, uint16_t **, uint64_t *, uint64_t *) = name[3] == 'F' ? getFirstModule : getNextModule;
        NEED(fp);
        rc = fp(&wname, &wfile, &value, &other);
        narrow(wname, text, sizeof text);
        narrow(wfile, more, sizeof more);
        say("query %s -> %d name=%s file=%s address=0x%llx size=%llu", name, rc, text, more,
            (unsigned long long)value, (unsigned long long)other);
    } else if (!strcmp(name, "readMemory") || !strcmp(name, "readSIMD")) {
        uint32_t actual = 0;
        count = (uint32_t)num(n > 2 ? a[2] : NULL);
        if (count > sizeof bytes)
            count = sizeof bytes;
        memset(bytes, 0, sizeof bytes);
        if (name[4] == 'M') {
            NEED(readMemory);
            rc = readMemory(num(a[1]), bytes, count, &actual);
        } else {
            NEED(readSIMD);
            rc = readSIMD(num(a[1]), bytes, count);
        }
        printBytes(text, bytes, count);
        say("query %s -> %d actualRead=%u bytes=%s", name, rc, actual, text);
    } else if (!strcmp(name, "writeMemory") || !strcmp(name, "writeSIMD")) {
        count = hexBytes(n > 2 ? a[2] : NULL, bytes, sizeof bytes);
        bool (*fp)(uint64_t, uint8_t *, uint32_t) = name[5] == 'M' ? writeMemory : writeSIMD;
        NEED(fp);
        say("query %s -> %d", name, fp(num(a[1]), bytes, count));
    } else if (!strcmp(name, "symbolToAddress") || !strcmp(name, "sizeOfSymbol")) {
        bool (*fp)(const char *, uint64_t *) = name[1] == 'y' ? symbolToAddress : sizeOfSymbol;
        NEED(fp);
        rc = fp(a[1], &value);
        say("query %s %s -> %d value=0x%llx", name, s(a[1]), rc, (unsigned long long)value);
    } else if (!strcmp(name, "sourceLocToAddress")) {
        NEED(sourceLocToAddress);
        rc = sourceLocToAddress(a[1], num(n > 2 ? a[2] : NULL), &value);
        say("query %s -> %d address=0x%llx", name, rc, (unsigned long long)value);
    } else if (!strcmp(name, "getCurrentThreadsPC")) {
        NEED(getCurrentThreadsPC);
        rc = getCurrentThreadsPC(&value);
        say("query %s -> %d pc=0x%llx", name, rc, (unsigned long long)value);
    } else if (!strcmp(name, "is64Bit") || !strcmp(name, "isLocalProcess")) {
        bool (*fp)(bool *) = name[2] == '6' ? is64Bit : isLocalProcess;
        NEED(fp);
        rc = fp(&flag);
        say("query %s -> %d value=%d", name, rc, flag);
    } else if (!strcmp(name, "getCurrentThreadId") || !strcmp(name, "getCurrentProcessId")) {
        int (*fp)(void) = name[10] == 'T' ? getCurrentThreadId : getCurrentProcessId;
        NEED(fp);
        say("query %s -> %d", name, fp());
    } else if (!strcmp(name, "setTempBreak")) {
        NEED(setTempBreak);
        rc = setTempBreak(num(a[1]), num(n > 2 ? a[2] : NULL), &value);
        say("query %s -> %d id=%llu", name, rc, (unsigned long long)value);
    } else if (!strcmp(name, "mapBreakpoint")) {
        NEED(mapBreakpoint);
        rc = mapBreakpoint(&value);
        say("query %s -> %d evStruct=%llu", name, rc, (unsigned long long)value);
    } else if (!strcmp(name, "deleteTempBreak")) {
        NEED(deleteTempBreak);
        say("query %s -> %d", name, deleteTempBreak(num(a[1])));
    } else if (!strcmp(name, "deleteTempBreakByEvStruct")) {
        NEED(deleteTempBreakByEvStruct);
        say("query %s -> %d", name, deleteTempBreakByEvStruct(num(a[1]), num(n > 2 ? a[2] : NULL)));
    } else {
        static const char *names[] = { "resetModuleMap", "isIntelBreakpoint", "isFortran", "cleanupBreakpoints" };
        bool (**plain[])(void) = { &resetModuleMap, &isIntelBreakpoint, &isFortran, &cleanupBreakpoints };
        for (int i = 0; i < 4; i++) {
            if (!strcmp(name, names[i])) {
                NEED(*plain[i]);
                say("query %s -> %d", name, (*plain[i])());
                return;
            }
        }
        say("query %s -> unknown query", name);
    }
}

/* Runs one script call; a[0] is the call, a missing argument is NULL */
static void play(char **a, int n)
{
    const char *c = a[0];
    char *id = NULL;
    int rc;
#define CALL(fp, ...) if (!fp) { say("%s -> no callback", c); return; } rc = fp(__VA_ARGS__)
    if (!strcmp(c, "registerWindowType")) { CALL(registerWindowType, a[1], a[2], a[3], a[4]); }
    else if (!strcmp(c, "createWindow")) {
        CALL(createWindow, a[1], a[2], &id);
        snprintf(lastWindow, sizeof lastWindow, "%s", id ? id : "");
        say("createWindow %s -> %d %s", s(a[1]), rc, s(id));
        free(id);
        return;
    }
    else if (!strcmp(c, "destroyWindow")) { CALL(destroyWindow, a[1]); }
    else if (!strcmp(c, "showWindow")) { CALL(showWindow, a[1], (int)num(a[2]), (int)num(a[3])); }
    else if (!strcmp(c, "setWindowState")) { CALL(setWindowState, a[1], a[2], (int)num(a[3])); }
    else if (!strcmp(c, "setMenu")) { CALL(setMenu, a[1], a[2]); }
    else if (!strcmp(c, "onNotification")) { CALL(onNotification, (int)num(a[1]), a[2]); }
    else if (!strcmp(c, "createDialog")) { CALL(createDialog, a[1], a[2], a[3], a[4]); }
    else if (!strcmp(c, "showDialog")) { CALL(showDialog, a[1], (int)num(a[2])); }
    else if (!strcmp(c, "closeDialog")) { CALL(closeDialog, a[1]); }
    else if (!strcmp(c, "setDialogState")) { CALL(setDialogState, a[1], a[2]); }
    else if (!strcmp(c, "addFilter")) {
        const char *text[8] = { a[7], a[8], a[9], a[10], a[11], a[13], a[14], a[15] };
        keepFilter((uint32_t)num(a[1]), (int)num(a[2]), (int)num(a[3]), (int)num(a[4]), num(a[5]) != 0,
                   (uint32_t)num(a[6]), text, (int)num(a[12]), (int)num(a[16]));
        return;
    }
    else if (!strcmp(c, "query") && n > 1) { query(a + 1, n - 1); return; }
    else { say("%s -> unknown call", c); return; }
    say("%s %s -> %d", c, s(a[1]), rc);
}

/* A script argument with $W (the window id the last createWindow returned) and $S (the window or
 * dialog id of the call that triggered the line) put in */
static char *expand(const char *arg, const char *source)
{
    size_t room = strlen(arg) + 1;
    for (const char *p = strstr(arg, "$"); p; p = strstr(p + 1, "$"))
        room += strlen(lastWindow) + strlen(s(source));
    char *out = malloc(room), *o = out;
    while (*arg) {
        const char *by = arg[0] == '$' && arg[1] == 'W' ? lastWindow : arg[0] == '$' && arg[1] == 'S' ? s(source) : NULL;
        if (by) {
            o = stpcpy(o, by);
            arg += 2;
        } else
            *o++ = *arg++;
    }
    *o = 0;
    return out;
}

/* Plays the script lines whose trigger is "init" (line == NULL) or is contained in line */
static void runScript(const char *line, const char *source)
{
    char text[16384];
    FILE *script;
    if (depth >= MAX_DEPTH || !(script = openScript()))
        return;
    depth++;
    while (fgets(text, sizeof text, script)) {
        char *a[MAX_ARGS + 1] = { 0 }, *field = text;
        int n = 0;
        text[strcspn(text, "\r\n")] = 0;
        if (text[0] == '#' || !strchr(text, '\t'))
            continue;
        char *trigger = strsep(&field, "\t");
        if (line ? (!strcmp(trigger, "init") || !strstr(line, trigger)) : strcmp(trigger, "init"))
            continue;
        while (field && n < MAX_ARGS)
            a[n++] = expand(strsep(&field, "\t"), source);
        if (n > 0)
            play(a, n);
        while (n > 0)
            free(a[--n]);
    }
    fclose(script);
    depth--;
}

/* Prints a received call and plays the script lines it triggers */
static void received(const char *source, const char *format, ...)
{
    char line[16384];
    va_list args;
    va_start(args, format);
    vsnprintf(line, sizeof line, format, args);
    va_end(args);
    say("%s", line);
    runScript(line, source);
}

/* ---- OsgVs ---- */
EXPORT int initGM(const char *settingFolder, const char *catalogSubFolder)
{
    say("initGM %s %s", s(settingFolder), s(catalogSubFolder));
    runScript(NULL, NULL);
    return 0;
}

EXPORT int uninitGM(void) { received(NULL, "uninitGM"); return 0; }

EXPORT void SetCallBackonReceiverThreadStart(int (*fp)(void)) { onReceiverThreadStart = fp; }
EXPORT void SetCallBackonReceiverThreadFinish(int (*fp)(void)) { onReceiverThreadFinish = fp; }
EXPORT void SetCallBackonNewMsg(int (*fp)(void)) { onNewMsg = fp; }

EXPORT void SetCallBackregisterWindowType(void *fp) { registerWindowType = fp; }
EXPORT void SetCallBackcreateWindow(void *fp) { createWindow = fp; }
EXPORT void SetCallBackdestroyWindow(void *fp) { destroyWindow = fp; }
EXPORT void SetCallBackshowWindow(void *fp) { showWindow = fp; }
EXPORT void SetCallBacksetWindowState(void *fp) { setWindowState = fp; }
EXPORT void SetCallBacksetMenu(void *fp) { setMenu = fp; }
EXPORT void SetCallBackonNotification(void *fp) { onNotification = fp; }
EXPORT void SetCallBackcreateDialog(void *fp) { createDialog = fp; }
EXPORT void SetCallBackshowDialog(void *fp) { showDialog = fp; }
EXPORT void SetCallBackcloseDialog(void *fp) { closeDialog = fp; }
EXPORT void SetCallBacksetDialogState(void *fp) { setDialogState = fp; }

EXPORT int OSGEventsListener_onUserAction(const char *wnd, const char *action, const char *params)
{
    received(wnd, "onUserAction %s %s %s", s(wnd), s(action), s(params));
    return 0;
}

EXPORT int OSGEventsListener_onWindowCreated(const char *type, const char *wnd)
{
    received(wnd, "onWindowCreated %s %s", s(type), s(wnd));
    return 0;
}

EXPORT int OSGEventsListener_onWindowDestroyed(const char *wnd)
{
    received(wnd, "onWindowDestroyed %s", s(wnd));
    return 0;
}

EXPORT int OSGEventsListener_onDialogAction(const char *dialog, const char *xml)
{
    received(dialog, "onDialogAction %s %s", s(dialog), s(xml));
    return 0;
}

/* ---- VsDbgX ---- */
EXPORT bool guiStop(void) { received(NULL, "guiStop"); return true; }

EXPORT void initEvents(void *dispatch) { received(NULL, "initEvents %s", dispatch ? "dispatch" : "(null)"); }

EXPORT void solutionOpenedEventCallback(void) { received(NULL, "solutionOpened"); }

/* The filters belong to the solution: closing it empties the list */
EXPORT void solutionClosedEventCallback(void)
{
    while (filters) {
        filter *f = filters;
        filters = f->next;
        for (int i = 0; i < 8; i++)
            free(f->text[i]);
        free(f);
    }
    filterCursor = NULL;
    received(NULL, "solutionClosed");
}

EXPORT bool addFilter(uint32_t id, int kind, int state, int codeKind, bool useSizeOf, uint32_t byteCount,
                      const char *fromExpression, const char *toExpression, const char *fromSource, const char *fromFile,
                      const char *fromModule, int fromLanguage, const char *toSource, const char *toFile,
                      const char *toModule, int toLanguage)
{
    const char *text[8] = { fromExpression, toExpression, fromSource, fromFile, fromModule, toSource, toFile, toModule };
    return keepFilter(id, kind, state, codeKind, useSizeOf, byteCount, text, fromLanguage, toLanguage);
}

static bool giveFilter(uint32_t *id, int *kind, int *state, int *codeKind, bool *useSizeOf, uint32_t *byteCount,
                       char *text[8], int *fromLanguage, int *toLanguage)
{
    filter *f = filterCursor;
    if (!f)
        return false;
    filterCursor = f->next;
    *id = f->id; *kind = f->kind; *state = f->state; *codeKind = f->codeKind;
    *useSizeOf = f->useSizeOf; *byteCount = f->byteCount;
    *fromLanguage = f->fromLanguage; *toLanguage = f->toLanguage;
    for (int i = 0; i < 8; i++)
        snprintf(text[i], FILTER_STRING_SIZE, "%s", f->text[i]);
    return true;
}

EXPORT bool getFirstFilter(uint32_t *id, int *kind, int *state, int *codeKind, bool *useSizeOf, uint32_t *byteCount,
                           char *fromExpression, char *toExpression, char *fromSource, char *fromFile, char *fromModule,
                           int *fromLanguage, char *toSource, char *toFile, char *toModule, int *toLanguage)
{
    char *text[8] = { fromExpression, toExpression, fromSource, fromFile, fromModule, toSource, toFile, toModule };
    filterCursor = filters;
    return giveFilter(id, kind, state, codeKind, useSizeOf, byteCount, text, fromLanguage, toLanguage);
}

EXPORT bool getNextFilter(uint32_t *id, int *kind, int *state, int *codeKind, bool *useSizeOf, uint32_t *byteCount,
                          char *fromExpression, char *toExpression, char *fromSource, char *fromFile, char *fromModule,
                          int *fromLanguage, char *toSource, char *toFile, char *toModule, int *toLanguage)
{
    char *text[8] = { fromExpression, toExpression, fromSource, fromFile, fromModule, toSource, toFile, toModule };
    return giveFilter(id, kind, state, codeKind, useSizeOf, byteCount, text, fromLanguage, toLanguage);
}

#define SETTER(Name, field) EXPORT bool setFunctionPointer##Name(void *fp) { field = fp; return true; }
SETTER(GetFirstModule, getFirstModule)
SETTER(GetNextModule, getNextModule)
SETTER(ReadMemory, readMemory)
SETTER(WriteMemory, writeMemory)
SETTER(ReadSIMD, readSIMD)
SETTER(WriteSIMD, writeSIMD)
SETTER(SymbolToAddress, symbolToAddress)
SETTER(SizeOfSymbol, sizeOfSymbol)
SETTER(SourceLocToAddress, sourceLocToAddress)
SETTER(GetCurrentThreadsPC, getCurrentThreadsPC)
SETTER(Is64Bit, is64Bit)
SETTER(IsLocalProcess, isLocalProcess)
SETTER(GetCurrentThreadId, getCurrentThreadId)
SETTER(GetCurrentProcessId, getCurrentProcessId)
SETTER(ResetModuleMap, resetModuleMap)
SETTER(SetTempBreak, setTempBreak)
SETTER(MapBreakpoint, mapBreakpoint)
SETTER(DeleteTempBreak, deleteTempBreak)
SETTER(DeleteTempBreakByEvStruct, deleteTempBreakByEvStruct)
SETTER(IsIntelBreakpoint, isIntelBreakpoint)
SETTER(IsFortran, isFortran)
SETTER(CleanupBreakpoints, cleanupBreakpoints)

EXPORT void notifyModuleLoad(const char *name, const char *file, uint64_t address, uint64_t size)
{
    received(NULL, "notifyModuleLoad %s %s 0x%llx %llu", s(name), s(file), (unsigned long long)address, (unsigned long long)size);
}

EXPORT void notifyModuleUnload(const char *name) { received(NULL, "notifyModuleUnload %s", s(name)); }
