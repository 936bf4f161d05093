/* Stand-in for the camera's native library (libMTNative.so): handles, errors, time, memory,
 * collections, facets, xpoints and Persistence's INI files. */
#define _GNU_SOURCE
#include "mtnative.h"

#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* ---- handles: an id that indexes a table of live objects; ids are never reused ---- */

static void **objects;
static int64_t object_count;

int64_t handle_new(void *obj)
{
    PUSH(objects, object_count, obj);
    return object_count;
}

void *handle_get(int64_t h, int kind)
{
    if (h < 1 || h > object_count || !objects[h - 1] || *(int *)objects[h - 1] != kind)
        return NULL;
    return objects[h - 1];
}

void handle_free(int64_t h)
{
    free(objects[h - 1]);
    objects[h - 1] = NULL;
}

/* ---- time, errors and the log file ---- */

static double start_secs;
static int last_error;
static char last_error_text[512] = "";
static bool log_to_file;

static double now_secs(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

__attribute__((constructor)) static void on_load(void)
{
    start_secs = now_secs();
}

EXPORT double MTTimeSecs(void)
{
    return now_secs() - start_secs;
}

EXPORT void ResetMTTime(void)
{
    start_secs = now_secs();
}

int fail(int code, const char *func, const char *fmt, ...)
{
    va_list args;
    int len = snprintf(last_error_text, sizeof last_error_text, "%s: ", func);
    va_start(args, fmt);
    vsnprintf(last_error_text + len, sizeof last_error_text - len, fmt, args);
    va_end(args);
    last_error = code;
    if (log_to_file) {
        FILE *log = fopen("MTNative.log", "a");
        if (log) {
            fprintf(log, "%.6f %d %s\n", MTTimeSecs(), code, last_error_text);
            fclose(log);
        }
    }
    return code;
}

int invalid_handle(const char *func, int64_t h, int kind)
{
    static const char *const names[] = { "", "Camera", "Collection", "Facet", "Marker", "XPoint", "Persistence",
                                         "Vector", "Xform3D" };
    return fail(MT_INVALID_HANDLE, func, "handle %lld is not a live %s", (long long)h, names[kind]);
}

EXPORT int MTLastError(void)
{
    return last_error;
}

EXPORT const char *MTLastErrorString(void)
{
    return last_error_text;
}

EXPORT int MicronTrackerLogFileSet(bool on)
{
    log_to_file = on;
    return MT_OK;
}

EXPORT void *AllocateMemory(uint64_t size)
{
    return malloc(size ? size : 1);
}

EXPORT void ReleaseBuffer(void *p)
{
    free(p);
}

/* ---- collections, facets and xpoints ---- */

EXPORT int64_t Collection_New(void)
{
    return new_object(K_COLLECTION, sizeof(collection_t));
}

void collection_add(int64_t collection, int64_t item)
{
    collection_t *c = handle_get(collection, K_COLLECTION);
    PUSH(c->items, c->n, item);
}

EXPORT int Collection_Free(int64_t h)
{
    GET(c, collection_t, K_COLLECTION, h);
    free(c->items);
    handle_free(h);
    return MT_OK;
}

EXPORT int Collection_Count(int64_t h)
{
    collection_t *c = handle_get(h, K_COLLECTION);
    if (!c)
        return invalid_handle(__func__, h, K_COLLECTION), 0;
    return c->n;
}

EXPORT int64_t Collection_Int(int64_t h, int index)
{
    collection_t *c = handle_get(h, K_COLLECTION);
    if (!c)
        return invalid_handle(__func__, h, K_COLLECTION), 0;
    if (index < 0 || index >= c->n)
        return fail(MT_INVALID_PARAMETER, __func__, "index %d is outside 0..%d", index, c->n - 1), 0;
    return c->items[index];
}

int64_t new_object(int kind, size_t size)
{
    int *obj = calloc(1, size);
    *obj = kind;
    return handle_new(obj);
}

int64_t copy_object(int64_t source, int kind, size_t size, const char *func)
{
    void *src = handle_get(source, kind);
    if (!src)
        return invalid_handle(func, source, kind), 0;
    return handle_new(memcpy(malloc(size), src, size));
}

int copy_state(int64_t h, int64_t source, int kind, size_t size, const char *func)
{
    void *obj = handle_get(h, kind), *src = handle_get(source, kind);
    if (!obj || !src)
        return invalid_handle(func, obj ? source : h, kind);
    memcpy(obj, src, size);
    return MT_OK;
}

int free_object(int64_t h, int kind, const char *func)
{
    if (!handle_get(h, kind))
        return invalid_handle(func, h, kind);
    handle_free(h);
    return MT_OK;
}

EXPORT int64_t Facet_New(void) { return new_object(K_FACET, sizeof(facet_t)); }
EXPORT int Facet_Free(int64_t h) { return free_object(h, K_FACET, __func__); }
EXPORT int64_t XPoint_New(void) { return new_object(K_XPOINT, sizeof(int)); }
EXPORT int XPoint_Free(int64_t h) { return free_object(h, K_XPOINT, __func__); }

/* ---- INI files ---- */

int ini_load(const char *path, ini_t *ini, bool must_exist)
{
    char *buf = NULL;
    size_t size = 0;
    ini->line = NULL;
    ini->n = 0;
    FILE *f = fopen(path, "r");
    if (!f)
        return must_exist || errno != ENOENT ? -1 : 0;
    while (getline(&buf, &size, f) >= 0) {
        buf[strcspn(buf, "\r\n")] = '\0';
        PUSH(ini->line, ini->n, strdup(buf));
    }
    free(buf);
    fclose(f);
    return 0;
}

int ini_save(const char *path, const ini_t *ini)
{
    FILE *f = fopen(path, "w");
    if (!f)
        return -1;
    for (int i = 0; i < ini->n; i++)
        fprintf(f, "%s\n", ini->line[i]);
    return fclose(f) == 0 ? 0 : -1;
}

void ini_free(ini_t *ini)
{
    for (int i = 0; i < ini->n; i++)
        free(ini->line[i]);
    free(ini->line);
}

/* Index of the [section] header, or -1. */
static int find_section(const ini_t *ini, const char *section)
{
    size_t len = strlen(section);
    for (int i = 0; i < ini->n; i++)
        if (ini->line[i][0] == '[' && strncmp(ini->line[i] + 1, section, len) == 0
            && strcmp(ini->line[i] + 1 + len, "]") == 0)
            return i;
    return -1;
}

/* Index of the line after the section's last line. */
static int section_end(const ini_t *ini, int header)
{
    int i = header + 1;
    while (i < ini->n && ini->line[i][0] != '[')
        i++;
    return i;
}

/* Index of the section's name=value line, or -1. */
static int find_name(const ini_t *ini, int header, const char *name)
{
    size_t len = strlen(name);
    for (int i = header + 1; i < section_end(ini, header); i++)
        if (strncmp(ini->line[i], name, len) == 0 && ini->line[i][len] == '=')
            return i;
    return -1;
}

const char *ini_get(const ini_t *ini, const char *section, const char *name)
{
    int header = find_section(ini, section);
    int i = header < 0 ? -1 : find_name(ini, header, name);
    return i < 0 ? NULL : ini->line[i] + strlen(name) + 1;
}

int ini_get_double(const ini_t *ini, const char *section, const char *name, double *value)
{
    const char *text = ini_get(ini, section, name);
    char *end;
    if (!text)
        return -1;
    *value = strtod(text, &end);
    return end == text || *end ? -1 : 0;
}

static void insert_line(ini_t *ini, int at, char *line)
{
    ini->line = realloc(ini->line, sizeof(char *) * (ini->n + 1));
    memmove(ini->line + at + 1, ini->line + at, sizeof(char *) * (ini->n - at));
    ini->line[at] = line;
    ini->n++;
}

void ini_set(ini_t *ini, const char *section, const char *name, const char *value)
{
    char *line;
    int header = find_section(ini, section), i;
    if (asprintf(&line, "%s=%s", name, value) < 0)
        return;
    if (header < 0) {
        char *head;
        if (asprintf(&head, "[%s]", section) < 0)
            return;
        PUSH(ini->line, ini->n, head);
        PUSH(ini->line, ini->n, line);
    } else if ((i = find_name(ini, header, name)) >= 0) {
        free(ini->line[i]);
        ini->line[i] = line;
    } else {
        /* after the section's last non-blank line */
        i = section_end(ini, header);
        while (i > header + 1 && ini->line[i - 1][0] == '\0')
            i--;
        insert_line(ini, i, line);
    }
}

void ini_set_double(ini_t *ini, const char *section, const char *name, double value)
{
    char text[32];
    snprintf(text, sizeof text, "%.17g", value);
    ini_set(ini, section, name, text);
}

void ini_clear(ini_t *ini, const char *section)
{
    int header = find_section(ini, section);
    if (header < 0)
        return;
    int end = section_end(ini, header);
    for (int i = header + 1; i < end; i++)
        free(ini->line[i]);
    memmove(ini->line + header + 1, ini->line + end, sizeof(char *) * (ini->n - end));
    ini->n -= end - header - 1;
}

/* ---- Persistence ---- */

typedef struct { int kind; char *path; char *section; } persistence_t;

EXPORT int64_t Persistence_New(void) { return new_object(K_PERSISTENCE, sizeof(persistence_t)); }

EXPORT int Persistence_Free(int64_t h)
{
    GET(p, persistence_t, K_PERSISTENCE, h);
    free(p->path);
    free(p->section);
    handle_free(h);
    return MT_OK;
}

static int set_text(int64_t h, char **field, const char *value, const char *func)
{
    if (!handle_get(h, K_PERSISTENCE))
        return invalid_handle(func, h, K_PERSISTENCE);
    if (!value)
        return fail(MT_NULL_POINTER, func, "value is null");
    free(*field);
    *field = strdup(value);
    return MT_OK;
}

EXPORT int Persistence_PathSet(int64_t h, const char *path)
{
    persistence_t *p = handle_get(h, K_PERSISTENCE);
    return set_text(h, p ? &p->path : NULL, path, __func__);
}

EXPORT int Persistence_SectionSet(int64_t h, const char *section)
{
    persistence_t *p = handle_get(h, K_PERSISTENCE);
    return set_text(h, p ? &p->section : NULL, section, __func__);
}

const char *persistence_path(int64_t h, const char *func, int *code)
{
    persistence_t *p = handle_get(h, K_PERSISTENCE);
    if (!p)
        *code = invalid_handle(func, h, K_PERSISTENCE);
    else if (!p->path)
        *code = fail(MT_FILE_ERROR, func, "the persistence has no path");
    return p ? p->path : NULL;
}

/* Loads the file, sets name=value under the current section and writes the file back. */
static int save(int64_t h, const char *name, const char *value, const char *func)
{
    int code = MT_OK;
    const char *path = persistence_path(h, func, &code);
    ini_t ini;
    if (!path)
        return code;
    persistence_t *p = handle_get(h, K_PERSISTENCE);
    if (!p->section)
        return fail(MT_FILE_ERROR, func, "the persistence has no section");
    if (!name || !value)
        return fail(MT_NULL_POINTER, func, "name or value is null");
    if (ini_load(path, &ini, false) < 0)
        return fail(MT_FILE_ERROR, func, "cannot read %s", path);
    ini_set(&ini, p->section, name, value);
    code = ini_save(path, &ini) < 0 ? fail(MT_FILE_ERROR, func, "cannot write %s", path) : MT_OK;
    ini_free(&ini);
    return code;
}

EXPORT int Persistence_SaveString(int64_t h, const char *name, const char *value)
{
    return save(h, name, value, __func__);
}

EXPORT int Persistence_SaveInt(int64_t h, const char *name, int value)
{
    char text[16];
    snprintf(text, sizeof text, "%d", value);
    return save(h, name, text, __func__);
}

EXPORT int Persistence_SaveDouble(int64_t h, const char *name, double value)
{
    char text[32];
    snprintf(text, sizeof text, "%.17g", value);
    return save(h, name, text, __func__);
}
