/* Stand-in for the camera's native library (libMTNative.so): no camera or real native library can
 * be had here, so this small replacement does the work that the managed wrapper asks of it.
 * Shared declarations of its parts. */
#ifndef MTNATIVE_H
#define MTNATIVE_H

#include <stdbool.h>
#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

/* The completion codes (CompletionCodes on the managed side). */
enum { MT_OK, MT_INVALID_HANDLE, MT_NULL_POINTER, MT_INVALID_PARAMETER, MT_FILE_ERROR,
       MT_CALIBRATION_ERROR, MT_INVALID_TEMPLATE };

/* Kinds of object that a handle stands for; every object starts with its kind. */
enum { K_CAMERA = 1, K_COLLECTION, K_FACET, K_MARKER, K_XPOINT, K_PERSISTENCE, K_VECTOR, K_XFORM };

int64_t handle_new(void *obj);
void *handle_get(int64_t h, int kind);
void handle_free(int64_t h);

/* Records a failure (code and "function: cause") as the last error and returns the code. */
int fail(int code, const char *func, const char *fmt, ...);
/* Records InvalidHandle for a handle that is not a live object of that kind. */
int invalid_handle(const char *func, int64_t h, int kind);

/* New, copied and freed objects of one kind; a copy of a handle that is not live is 0. */
int64_t new_object(int kind, size_t size);
int64_t copy_object(int64_t source, int kind, size_t size, const char *func);
int copy_state(int64_t h, int64_t source, int kind, size_t size, const char *func);
int free_object(int64_t h, int kind, const char *func);

/* Looks up handle h as an object of the given kind into var, or returns InvalidHandle. */
#define GET(var, type, kind, h) \
    type *var = handle_get(h, kind); \
    if (!var) return invalid_handle(__func__, h, kind)
#define NOT_NULL(p) \
    if (!(p)) return fail(MT_NULL_POINTER, __func__, #p " is null")
#define CHECK(cond, ...) \
    if (!(cond)) return fail(MT_INVALID_PARAMETER, __func__, __VA_ARGS__)

/* Appends one value to a growable array. */
#define PUSH(arr, n, value) \
    do { (arr) = realloc((arr), sizeof(*(arr)) * ((n) + 1)); (arr)[(n)++] = (value); } while (0)

typedef struct { int kind; int64_t *items; int n; } collection_t;
void collection_add(int64_t collection, int64_t item);

typedef struct { int kind; double r[3][3]; double s[3]; double scale; double time; } xform_t;
typedef struct { int kind; double end[2][3]; } vector_t;
/* A facet holds up to two template vectors, each two 3-D end positions. */
typedef struct { int kind; int nvec; double v[2][2][3]; } facet_t;

/* An INI text file held in memory: [Section] headers and name=value lines. */
typedef struct { char **line; int n; } ini_t;
int ini_load(const char *path, ini_t *ini, bool must_exist);
int ini_save(const char *path, const ini_t *ini);
void ini_free(ini_t *ini);
const char *ini_get(const ini_t *ini, const char *section, const char *name);
int ini_get_double(const ini_t *ini, const char *section, const char *name, double *value);
void ini_set(ini_t *ini, const char *section, const char *name, const char *value);
void ini_set_double(ini_t *ini, const char *section, const char *name, double value);
void ini_clear(ini_t *ini, const char *section);

/* The path of a live Persistence handle, or NULL after recording the failure in *code. */
const char *persistence_path(int64_t h, const char *func, int *code);

/* Loads the persistence's file, lets store write into it under section and saves it again. */
int store_in(int64_t persistence, const char *section, const void *obj, const char *func,
             void (*store)(ini_t *, const char *, const void *));
/* Loads the persistence's file and lets restore read section from it; a failed read is FileError. */
int restore_from(int64_t persistence, const char *section, void *obj, const char *func,
                 int (*restore)(const ini_t *, const char *, void *));

/* The end positions of a vector, or of a facet's template vector, under one section. */
void ends_store(ini_t *ini, const char *section, double end[2][3]);
int ends_restore(const ini_t *ini, const char *section, double end[2][3]);
void xform_store(ini_t *ini, const char *section, const xform_t *x);
int xform_restore(const ini_t *ini, const char *section, xform_t *x);
void xform_identity(xform_t *x);

#endif
