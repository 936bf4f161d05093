/* Stand-in for the camera's native library (libMTNative.so): Xform3D transforms and Vectors.
 * A transform maps p to r·p + s; it also carries a unit scale and a time stamp. */
#include "mtnative.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void xform_identity(xform_t *x)
{
    memset(x, 0, sizeof *x);
    x->kind = K_XFORM;
    x->r[0][0] = x->r[1][1] = x->r[2][2] = 1;
    x->scale = 1;
}

static void apply(const xform_t *x, const double in[3], double out[3])
{
    double p[3];
    for (int i = 0; i < 3; i++)
        p[i] = x->r[i][0] * in[0] + x->r[i][1] * in[1] + x->r[i][2] * in[2] + x->s[i];
    memcpy(out, p, sizeof p);
}

EXPORT int64_t Xform3D_New(void)
{
    xform_t *x = malloc(sizeof *x);
    xform_identity(x);
    return handle_new(x);
}

EXPORT int64_t Xform3D_NewAs(int64_t source) { return copy_object(source, K_XFORM, sizeof(xform_t), __func__); }
EXPORT int Xform3D_Free(int64_t h) { return free_object(h, K_XFORM, __func__); }

EXPORT int Xform3D_SetStateAs(int64_t h, int64_t source)
{
    return copy_state(h, source, K_XFORM, sizeof(xform_t), __func__);
}

EXPORT int Xform3D_RotAnglesRadsSet(int64_t h, double ax, double ay, double az)
{
    GET(x, xform_t, K_XFORM, h);
    double cx = cos(ax), sx = sin(ax), cy = cos(ay), sy = sin(ay), cz = cos(az), sz = sin(az);
    /* about X first, then Y, then Z: r = Rz·Ry·Rx */
    double r[3][3] = {
        { cz * cy, cz * sy * sx - sz * cx, cz * sy * cx + sz * sx },
        { sz * cy, sz * sy * sx + cz * cx, sz * sy * cx - cz * sx },
        { -sy, cy * sx, cy * cx } };
    memcpy(x->r, r, sizeof r);
    return MT_OK;
}

EXPORT int Xform3D_RotAnglesDegsSet(int64_t h, double ax, double ay, double az)
{
    return Xform3D_RotAnglesRadsSet(h, ax * M_PI / 180, ay * M_PI / 180, az * M_PI / 180);
}

EXPORT int Xform3D_UnitScaleSet(int64_t h, double scale)
{
    GET(x, xform_t, K_XFORM, h);
    x->scale = scale;
    return MT_OK;
}

EXPORT int Xform3D_MTTimeStampSecsSet(int64_t h, double secs)
{
    GET(x, xform_t, K_XFORM, h);
    x->time = secs;
    return MT_OK;
}

/* out maps p to b(a(p)). */
EXPORT int Xform3D_Concatenate(int64_t ha, int64_t hb, int64_t hout)
{
    GET(a, xform_t, K_XFORM, ha);
    GET(b, xform_t, K_XFORM, hb);
    GET(out, xform_t, K_XFORM, hout);
    double r[3][3], s[3];
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            r[i][j] = b->r[i][0] * a->r[0][j] + b->r[i][1] * a->r[1][j] + b->r[i][2] * a->r[2][j];
    apply(b, a->s, s);
    memcpy(out->r, r, sizeof r);
    memcpy(out->s, s, sizeof s);
    return MT_OK;
}

EXPORT int Xform3D_Inverse(int64_t h, int64_t hout)
{
    GET(x, xform_t, K_XFORM, h);
    GET(out, xform_t, K_XFORM, hout);
    double r[3][3], s[3];
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            r[i][j] = x->r[j][i];
    for (int i = 0; i < 3; i++)
        s[i] = -(r[i][0] * x->s[0] + r[i][1] * x->s[1] + r[i][2] * x->s[2]);
    memcpy(out->r, r, sizeof r);
    memcpy(out->s, s, sizeof s);
    return MT_OK;
}

static void to_quaternion(double r[3][3], double q[4])
{
    double t = r[0][0] + r[1][1] + r[2][2];
    if (t > 0) {
        double k = 0.5 / sqrt(t + 1);
        q[0] = 0.25 / k;
        q[1] = (r[2][1] - r[1][2]) * k;
        q[2] = (r[0][2] - r[2][0]) * k;
        q[3] = (r[1][0] - r[0][1]) * k;
    } else {
        int i = r[0][0] >= r[1][1] && r[0][0] >= r[2][2] ? 0 : r[1][1] >= r[2][2] ? 1 : 2;
        int j = (i + 1) % 3, k = (i + 2) % 3;
        double d = 2 * sqrt(1 + r[i][i] - r[j][j] - r[k][k]);
        q[0] = (r[k][j] - r[j][k]) / d;
        q[1 + i] = d / 4;
        q[1 + j] = (r[j][i] + r[i][j]) / d;
        q[1 + k] = (r[k][i] + r[i][k]) / d;
    }
}

static void from_quaternion(const double q[4], double r[3][3])
{
    double w = q[0], x = q[1], y = q[2], z = q[3];
    double m[3][3] = {
        { 1 - 2 * (y * y + z * z), 2 * (x * y - w * z), 2 * (x * z + w * y) },
        { 2 * (x * y + w * z), 1 - 2 * (x * x + z * z), 2 * (y * z - w * x) },
        { 2 * (x * z - w * y), 2 * (y * z + w * x), 1 - 2 * (x * x + y * y) } };
    memcpy(r, m, sizeof m);
}

/* Rotation along the shortest arc from a to b by fraction f, shift linearly. */
EXPORT int Xform3D_InBetween(int64_t ha, int64_t hb, double f, int64_t hout)
{
    GET(a, xform_t, K_XFORM, ha);
    GET(b, xform_t, K_XFORM, hb);
    GET(out, xform_t, K_XFORM, hout);
    CHECK(f >= 0 && f <= 1, "fraction %g is outside 0..1", f);
    double qa[4], qb[4], q[4], dot = 0, norm = 0, wa = 1 - f, wb = f;
    to_quaternion(a->r, qa);
    to_quaternion(b->r, qb);
    for (int i = 0; i < 4; i++)
        dot += qa[i] * qb[i];
    if (dot < 0) {
        dot = -dot;
        for (int i = 0; i < 4; i++)
            qb[i] = -qb[i];
    }
    if (dot < 0.9999) {
        double angle = acos(dot);
        wa = sin((1 - f) * angle) / sin(angle);
        wb = sin(f * angle) / sin(angle);
    }
    for (int i = 0; i < 4; i++) {
        q[i] = wa * qa[i] + wb * qb[i];
        norm += q[i] * q[i];
    }
    for (int i = 0; i < 4; i++)
        q[i] /= sqrt(norm);
    for (int i = 0; i < 3; i++)
        out->s[i] = a->s[i] + f * (b->s[i] - a->s[i]);
    from_quaternion(q, out->r);
    return MT_OK;
}

/* Gram-Schmidt on the columns: the rotation becomes orthonormal again. */
EXPORT int Xform3D_NormalizeRotationMatrix(int64_t h)
{
    GET(x, xform_t, K_XFORM, h);
    double c[3][3];
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            c[j][i] = x->r[i][j];
    for (int j = 0; j < 2; j++) {
        for (int k = 0; k < j; k++) {
            double d = c[j][0] * c[k][0] + c[j][1] * c[k][1] + c[j][2] * c[k][2];
            for (int i = 0; i < 3; i++)
                c[j][i] -= d * c[k][i];
        }
        double n = sqrt(c[j][0] * c[j][0] + c[j][1] * c[j][1] + c[j][2] * c[j][2]);
        for (int i = 0; i < 3; i++)
            c[j][i] /= n;
    }
    c[2][0] = c[0][1] * c[1][2] - c[0][2] * c[1][1];
    c[2][1] = c[0][2] * c[1][0] - c[0][0] * c[1][2];
    c[2][2] = c[0][0] * c[1][1] - c[0][1] * c[1][0];
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            x->r[i][j] = c[j][i];
    return MT_OK;
}

/* Rotation only, no shift; times the unit scale when scaleIt. */
EXPORT int Xform3D_RotateLocation(int64_t h, const double *in, double *out, bool scaleIt)
{
    GET(x, xform_t, K_XFORM, h);
    NOT_NULL(in);
    NOT_NULL(out);
    double p[3], k = scaleIt ? x->scale : 1;
    for (int i = 0; i < 3; i++)
        p[i] = k * (x->r[i][0] * in[0] + x->r[i][1] * in[1] + x->r[i][2] * in[2]);
    memcpy(out, p, sizeof p);
    return MT_OK;
}

static const char *const rotation_names[9] = { "R11", "R12", "R13", "R21", "R22", "R23", "R31", "R32", "R33" };
static const char *const shift_names[3] = { "ShiftX", "ShiftY", "ShiftZ" };

void xform_store(ini_t *ini, const char *section, const xform_t *x)
{
    for (int i = 0; i < 9; i++)
        ini_set_double(ini, section, rotation_names[i], x->r[i / 3][i % 3]);
    for (int i = 0; i < 3; i++)
        ini_set_double(ini, section, shift_names[i], x->s[i]);
    ini_set_double(ini, section, "UnitScale", x->scale);
    ini_set_double(ini, section, "TimeStampSecs", x->time);
}

int xform_restore(const ini_t *ini, const char *section, xform_t *x)
{
    xform_t read = *x;
    for (int i = 0; i < 9; i++)
        if (ini_get_double(ini, section, rotation_names[i], &read.r[i / 3][i % 3]) < 0)
            return -1;
    for (int i = 0; i < 3; i++)
        if (ini_get_double(ini, section, shift_names[i], &read.s[i]) < 0)
            return -1;
    if (ini_get_double(ini, section, "UnitScale", &read.scale) < 0
        || ini_get_double(ini, section, "TimeStampSecs", &read.time) < 0)
        return -1;
    *x = read;
    return 0;
}

int store_in(int64_t persistence, const char *section, const void *obj, const char *func,
                    void (*store)(ini_t *, const char *, const void *))
{
    int code = MT_OK;
    const char *path = persistence_path(persistence, func, &code);
    ini_t ini;
    if (!path)
        return code;
    if (!section)
        return fail(MT_NULL_POINTER, func, "section is null");
    if (ini_load(path, &ini, false) < 0)
        return fail(MT_FILE_ERROR, func, "cannot read %s", path);
    store(&ini, section, obj);
    if (ini_save(path, &ini) < 0)
        code = fail(MT_FILE_ERROR, func, "cannot write %s", path);
    ini_free(&ini);
    return code;
}

int restore_from(int64_t persistence, const char *section, void *obj, const char *func,
                        int (*restore)(const ini_t *, const char *, void *))
{
    int code = MT_OK;
    const char *path = persistence_path(persistence, func, &code);
    ini_t ini;
    if (!path)
        return code;
    if (!section)
        return fail(MT_NULL_POINTER, func, "section is null");
    if (ini_load(path, &ini, true) < 0)
        return fail(MT_FILE_ERROR, func, "cannot read %s", path);
    if (restore(&ini, section, obj) < 0)
        code = fail(MT_FILE_ERROR, func, "section [%s] of %s is missing or incomplete", section, path);
    ini_free(&ini);
    return code;
}

static void store_xform(ini_t *ini, const char *section, const void *x) { xform_store(ini, section, x); }
static int restore_xform(const ini_t *ini, const char *section, void *x) { return xform_restore(ini, section, x); }

EXPORT int Xform3D_Store(int64_t h, int64_t persistence, const char *section)
{
    GET(x, xform_t, K_XFORM, h);
    return store_in(persistence, section, x, __func__, store_xform);
}

EXPORT int Xform3D_Restore(int64_t h, int64_t persistence, const char *section)
{
    GET(x, xform_t, K_XFORM, h);
    return restore_from(persistence, section, x, __func__, restore_xform);
}

/* ---- Vector: two 3-D end positions ---- */

static const char *const end_names[2][3] = { { "X0", "Y0", "Z0" }, { "X1", "Y1", "Z1" } };

void ends_store(ini_t *ini, const char *section, double end[2][3])
{
    for (int e = 0; e < 2; e++)
        for (int i = 0; i < 3; i++)
            ini_set_double(ini, section, end_names[e][i], end[e][i]);
}

int ends_restore(const ini_t *ini, const char *section, double end[2][3])
{
    double read[2][3];
    for (int e = 0; e < 2; e++)
        for (int i = 0; i < 3; i++)
            if (ini_get_double(ini, section, end_names[e][i], &read[e][i]) < 0)
                return -1;
    memcpy(end, read, sizeof read);
    return 0;
}

EXPORT int64_t Vector_New(void) { return new_object(K_VECTOR, sizeof(vector_t)); }
EXPORT int64_t Vector_NewAs(int64_t source) { return copy_object(source, K_VECTOR, sizeof(vector_t), __func__); }
EXPORT int Vector_Free(int64_t h) { return free_object(h, K_VECTOR, __func__); }

EXPORT int Vector_SetStateAs(int64_t h, int64_t source)
{
    return copy_state(h, source, K_VECTOR, sizeof(vector_t), __func__);
}

EXPORT int Vector_Xform(int64_t h, int64_t xform)
{
    GET(v, vector_t, K_VECTOR, h);
    GET(x, xform_t, K_XFORM, xform);
    apply(x, v->end[0], v->end[0]);
    apply(x, v->end[1], v->end[1]);
    return MT_OK;
}

static void store_ends(ini_t *ini, const char *section, const void *v) { ends_store(ini, section, ((vector_t *)v)->end); }
static int restore_ends(const ini_t *ini, const char *section, void *v) { return ends_restore(ini, section, ((vector_t *)v)->end); }

EXPORT int Vector_Store(int64_t h, int64_t persistence, const char *section)
{
    GET(v, vector_t, K_VECTOR, h);
    return store_in(persistence, section, v, __func__, store_ends);
}

EXPORT int Vector_Restore(int64_t h, int64_t persistence, const char *section)
{
    GET(v, vector_t, K_VECTOR, h);
    return restore_from(persistence, section, v, __func__, restore_ends);
}
