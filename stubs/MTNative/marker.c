/* Stand-in for the camera's native library (libMTNative.so): marker templates, identification and
 * slider-controlled xpoints. Identifying markers in camera images can't be rebuilt here: a
 * template facet is identified by plain geometry, in the vectors that the caller gives. */
#define _GNU_SOURCE
#include "mtnative.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define DEGREES (180 / M_PI)

/* A template facet: the facet, its transform to the first facet and whether the marker owns it. */
typedef struct { int64_t facet; xform_t to_first; bool owned; } template_facet_t;
/* The facets identified for one camera. */
typedef struct { int64_t camera; int64_t *facets; int n; } identified_t;
/* The xpoints and tooltip transforms of one slider id. */
typedef struct { int64_t *xpoints; int nxpoints; int64_t *xform_handles; xform_t *xforms; int nxforms; } slider_t;

typedef struct {
    int kind;
    char *name;
    double jitter, angular_jitter;
    int extrapolated;
    int64_t reference;
    xform_t tooltip;
    template_facet_t *facets;
    int nfacets;
    identified_t *identified;
    int nidentified;
    slider_t *sliders;
    int nsliders;
    bool slider_controlled;
    int last_identified;
} marker_t;

EXPORT int64_t Marker_New(void)
{
    marker_t *m = calloc(1, sizeof *m);
    m->kind = K_MARKER;
    m->name = strdup("");
    xform_identity(&m->tooltip);
    return handle_new(m);
}

static int64_t copy_facet(int64_t h)
{
    return copy_object(h, K_FACET, sizeof(facet_t), __func__);
}

static void free_template(marker_t *m)
{
    for (int i = 0; i < m->nfacets; i++)
        if (m->facets[i].owned && handle_get(m->facets[i].facet, K_FACET))
            handle_free(m->facets[i].facet);
    free(m->facets);
    m->facets = NULL;
    m->nfacets = 0;
}

static void free_sliders(marker_t *m, int from)
{
    for (int i = from; i < m->nsliders; i++) {
        free(m->sliders[i].xpoints);
        free(m->sliders[i].xform_handles);
        free(m->sliders[i].xforms);
    }
}

static int64_t *copy_handles(const int64_t *from, int n)
{
    int64_t *to = malloc(sizeof *to * (n ? n : 1));
    memcpy(to, from, sizeof *to * n);
    return to;
}

/* A copy of the name, settings and template. */
EXPORT int64_t Marker_NewAs(int64_t source)
{
    marker_t *src = handle_get(source, K_MARKER);
    if (!src)
        return invalid_handle(__func__, source, K_MARKER), 0;
    marker_t *m = malloc(sizeof *m);
    *m = *src;
    m->name = strdup(src->name);
    m->facets = malloc(sizeof *m->facets * (src->nfacets ? src->nfacets : 1));
    for (int i = 0; i < src->nfacets; i++) {
        m->facets[i] = src->facets[i];
        m->facets[i].facet = copy_facet(src->facets[i].facet);
        m->facets[i].owned = true;
    }
    m->identified = NULL;
    m->nidentified = 0;
    m->last_identified = 0;
    m->sliders = malloc(sizeof *m->sliders * (src->nsliders ? src->nsliders : 1));
    for (int i = 0; i < src->nsliders; i++) {
        slider_t *from = &src->sliders[i], *to = &m->sliders[i];
        *to = *from;
        to->xpoints = copy_handles(from->xpoints, from->nxpoints);
        to->xform_handles = copy_handles(from->xform_handles, from->nxforms);
        to->xforms = malloc(sizeof *to->xforms * (from->nxforms ? from->nxforms : 1));
        memcpy(to->xforms, from->xforms, sizeof *to->xforms * from->nxforms);
    }
    return handle_new(m);
}

EXPORT int Marker_Free(int64_t h)
{
    GET(m, marker_t, K_MARKER, h);
    free(m->name);
    free_template(m);
    for (int i = 0; i < m->nidentified; i++)
        free(m->identified[i].facets);
    free(m->identified);
    free_sliders(m, 0);
    free(m->sliders);
    handle_free(h);
    return MT_OK;
}

EXPORT int Marker_NameSet(int64_t h, const char *name)
{
    GET(m, marker_t, K_MARKER, h);
    NOT_NULL(name);
    free(m->name);
    m->name = strdup(name);
    return MT_OK;
}

EXPORT int Marker_JitterFilterCoefficientSet(int64_t h, double value)
{
    GET(m, marker_t, K_MARKER, h);
    CHECK(value >= 0 && value <= 1, "coefficient %g is outside 0..1", value);
    m->jitter = value;
    return MT_OK;
}

EXPORT int Marker_AngularJitterFilterCoefficientSet(int64_t h, double value)
{
    GET(m, marker_t, K_MARKER, h);
    CHECK(value >= 0 && value <= 1, "coefficient %g is outside 0..1", value);
    m->angular_jitter = value;
    return MT_OK;
}

EXPORT int Marker_ExtrapolatedFramesSet(int64_t h, int frames)
{
    GET(m, marker_t, K_MARKER, h);
    CHECK(frames >= 0, "frames %d is below 0", frames);
    m->extrapolated = frames;
    return MT_OK;
}

/* 0, another marker or a camera. */
EXPORT int Marker_ReferenceMarkerHandleSet(int64_t h, int64_t reference)
{
    GET(m, marker_t, K_MARKER, h);
    if (reference && !handle_get(reference, K_MARKER) && !handle_get(reference, K_CAMERA))
        return fail(MT_INVALID_HANDLE, __func__, "handle %lld is not a live marker or camera", (long long)reference);
    m->reference = reference;
    return MT_OK;
}

EXPORT int Marker_Tooltip2MarkerXfSet(int64_t h, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    GET(x, xform_t, K_XFORM, xform);
    m->tooltip = *x;
    return MT_OK;
}

EXPORT int Marker_Tooltip2MarkerXfGet(int64_t h, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    GET(x, xform_t, K_XFORM, xform);
    *x = m->tooltip;
    return MT_OK;
}

/* ---- the template ---- */

static int template_index(const marker_t *m, int64_t facet)
{
    for (int i = 0; i < m->nfacets; i++)
        if (m->facets[i].facet == facet)
            return i;
    return -1;
}

EXPORT int Marker_AddTemplateFacet(int64_t h, int64_t facet, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    GET(f, facet_t, K_FACET, facet);
    GET(x, xform_t, K_XFORM, xform);
    template_facet_t t = { facet, *x, false };
    PUSH(m->facets, m->nfacets, t);
    return MT_OK;
}

EXPORT int Marker_RemoveTemplateFacet(int64_t h, int64_t facet)
{
    GET(m, marker_t, K_MARKER, h);
    int i = template_index(m, facet);
    CHECK(i >= 0, "facet %lld is not in the template", (long long)facet);
    if (m->facets[i].owned && handle_get(facet, K_FACET))
        handle_free(facet);
    memmove(m->facets + i, m->facets + i + 1, sizeof *m->facets * (m->nfacets - i - 1));
    m->nfacets--;
    return MT_OK;
}

EXPORT int Marker_ValidateTemplate(int64_t h)
{
    GET(m, marker_t, K_MARKER, h);
    if (m->nfacets == 0)
        return fail(MT_INVALID_TEMPLATE, __func__, "the template has no facet");
    for (int i = 0; i < m->nfacets; i++) {
        facet_t *f = handle_get(m->facets[i].facet, K_FACET);
        if (!f || f->nvec != 2)
            return fail(MT_INVALID_TEMPLATE, __func__, "facet %d has no two template vectors", i + 1);
    }
    return MT_OK;
}

/* Section <prefix>: Name and FacetsCount; for facet i from 1, its vectors under <prefix>Facet<i>V0
 * and <prefix>Facet<i>V1 and its transform under <prefix>Facet<i>Xf. */
static void facet_section(char *section, size_t size, const char *prefix, int i, const char *part)
{
    snprintf(section, size, "%sFacet%d%s", prefix, i + 1, part);
}

static void store_template(ini_t *ini, const char *prefix, const void *obj)
{
    const marker_t *m = obj;
    char section[256];
    ini_set(ini, prefix, "Name", m->name);
    ini_set_double(ini, prefix, "FacetsCount", m->nfacets);
    for (int i = 0; i < m->nfacets; i++) {
        facet_t *f = handle_get(m->facets[i].facet, K_FACET);
        for (int v = 0; f && v < f->nvec; v++) {
            facet_section(section, sizeof section, prefix, i, v ? "V1" : "V0");
            ends_store(ini, section, f->v[v]);
        }
        facet_section(section, sizeof section, prefix, i, "Xf");
        xform_store(ini, section, &m->facets[i].to_first);
    }
}

static int restore_template(const ini_t *ini, const char *prefix, void *obj)
{
    marker_t *m = obj;
    const char *name = ini_get(ini, prefix, "Name");
    double count;
    char section[256];
    if (!name || ini_get_double(ini, prefix, "FacetsCount", &count) < 0 || count < 0)
        return -1;
    template_facet_t *facets = calloc((size_t)count + 1, sizeof *facets);
    for (int i = 0; i < (int)count; i++) {
        facet_t *f = calloc(1, sizeof *f);
        f->kind = K_FACET;
        f->nvec = 2;
        xform_identity(&facets[i].to_first);
        facets[i].owned = true;
        int bad = 0;
        for (int v = 0; v < 2; v++) {
            facet_section(section, sizeof section, prefix, i, v ? "V1" : "V0");
            bad |= ends_restore(ini, section, f->v[v]);
        }
        facet_section(section, sizeof section, prefix, i, "Xf");
        bad |= xform_restore(ini, section, &facets[i].to_first);
        if (bad) {
            free(f);
            for (int k = 0; k < i; k++)
                handle_free(facets[k].facet);
            free(facets);
            return -1;
        }
        facets[i].facet = handle_new(f);
    }
    free_template(m);
    m->facets = facets;
    m->nfacets = (int)count;
    free(m->name);
    m->name = strdup(name);
    return 0;
}

EXPORT int Marker_StoreTemplate(int64_t h, int64_t persistence, const char *prefix)
{
    GET(m, marker_t, K_MARKER, h);
    return store_in(persistence, prefix, m, __func__, store_template);
}

EXPORT int Marker_RestoreTemplate(int64_t h, int64_t persistence, const char *prefix)
{
    GET(m, marker_t, K_MARKER, h);
    return restore_from(persistence, prefix, m, __func__, restore_template);
}

/* ---- identification ---- */

static void direction(const double end[2][3], double d[3])
{
    for (int i = 0; i < 3; i++)
        d[i] = end[1][i] - end[0][i];
}

static double length(const double d[3])
{
    return sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
}

static double angle(const double a[3], const double b[3])
{
    double cross[3] = { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
    return atan2(length(cross), a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) * DEGREES;
}

static identified_t *identified_for(marker_t *m, int64_t camera)
{
    for (int i = 0; i < m->nidentified; i++)
        if (m->identified[i].camera == camera)
            return &m->identified[i];
    identified_t none = { camera, NULL, 0 };
    PUSH(m->identified, m->nidentified, none);
    return &m->identified[m->nidentified - 1];
}

/* A facet is identified by two given vectors whose lengths are each within 0.5 of its template
 * vectors' and whose angle is within 2 degrees of theirs; each vector serves one facet at most. */
EXPORT int Marker_Identify(int64_t h, int64_t camera, const int64_t *vectors, int count, int64_t collection)
{
    GET(m, marker_t, K_MARKER, h);
    GET(c, int, K_CAMERA, camera);
    GET(out, collection_t, K_COLLECTION, collection);
    CHECK(count >= 0, "count %d is below 0", count);
    if (count > 0)
        NOT_NULL(vectors);
    double (*d)[3] = malloc(sizeof *d * (count ? count : 1));
    bool *used = calloc(count ? count : 1, sizeof *used);
    for (int i = 0; i < count; i++) {
        vector_t *v = handle_get(vectors[i], K_VECTOR);
        if (!v) {
            free(d);
            free(used);
            return invalid_handle(__func__, vectors[i], K_VECTOR);
        }
        direction(v->end, d[i]);
    }
    identified_t *found = identified_for(m, camera);
    found->n = 0;
    for (int t = 0; t < m->nfacets; t++) {
        facet_t *f = handle_get(m->facets[t].facet, K_FACET);
        if (!f || f->nvec != 2)
            continue;
        double t0[3], t1[3];
        direction(f->v[0], t0);
        direction(f->v[1], t1);
        bool matched = false;
        for (int i = 0; i < count && !matched; i++)
            for (int j = 0; j < count && !matched; j++)
                if (i != j && !used[i] && !used[j] && fabs(length(d[i]) - length(t0)) <= 0.5
                    && fabs(length(d[j]) - length(t1)) <= 0.5 && fabs(angle(d[i], d[j]) - angle(t0, t1)) <= 2) {
                    used[i] = used[j] = matched = true;
                    PUSH(found->facets, found->n, m->facets[t].facet);
                    collection_add(collection, m->facets[t].facet);
                }
    }
    m->last_identified = found->n;
    free(d);
    free(used);
    return MT_OK;
}

/* The facets identified for that camera (every camera when it is 0) that are still in the
 * template: copies that the caller owns, or the template's own facets. */
EXPORT int Marker_IdentifiedFacetsGet(int64_t h, int64_t camera, bool copy, int64_t collection)
{
    GET(m, marker_t, K_MARKER, h);
    GET(out, collection_t, K_COLLECTION, collection);
    if (camera && !handle_get(camera, K_CAMERA))
        return invalid_handle(__func__, camera, K_CAMERA);
    for (int i = 0; i < m->nidentified; i++) {
        if (camera && m->identified[i].camera != camera)
            continue;
        for (int k = 0; k < m->identified[i].n; k++) {
            int64_t facet = m->identified[i].facets[k];
            if (template_index(m, facet) >= 0 && handle_get(facet, K_FACET))
                collection_add(collection, copy ? copy_facet(facet) : facet);
        }
    }
    return MT_OK;
}

EXPORT int Marker_ResetIdentifiedFacets(int64_t h, int64_t camera)
{
    GET(m, marker_t, K_MARKER, h);
    GET(c, int, K_CAMERA, camera);
    identified_for(m, camera)->n = 0;
    return MT_OK;
}

/* ---- slider-controlled xpoints ---- */

EXPORT int Marker_SliderControlledXpointsCountSet(int64_t h, int count)
{
    GET(m, marker_t, K_MARKER, h);
    CHECK(count >= 0, "count %d is below 0", count);
    free_sliders(m, count);
    m->sliders = realloc(m->sliders, sizeof *m->sliders * (count ? count : 1));
    for (int i = m->nsliders; i < count; i++)
        memset(&m->sliders[i], 0, sizeof *m->sliders);
    m->nsliders = count;
    return MT_OK;
}

#define SLIDER(var, m, id) \
    CHECK(id >= 0 && id < m->nsliders, "slider id %d is outside 0..%d", id, m->nsliders - 1); \
    slider_t *var = &m->sliders[id]

static int handle_index(const int64_t *handles, int n, int64_t h)
{
    for (int i = 0; i < n; i++)
        if (handles[i] == h)
            return i;
    return -1;
}

EXPORT int Marker_AddTemplateSliderControlledXpoint(int64_t h, int id, int64_t xpoint)
{
    GET(m, marker_t, K_MARKER, h);
    SLIDER(s, m, id);
    GET(x, int, K_XPOINT, xpoint);
    PUSH(s->xpoints, s->nxpoints, xpoint);
    return MT_OK;
}

EXPORT int Marker_RemoveTemplateSliderControlledXpoint(int64_t h, int id, int64_t xpoint)
{
    GET(m, marker_t, K_MARKER, h);
    SLIDER(s, m, id);
    int i = handle_index(s->xpoints, s->nxpoints, xpoint);
    CHECK(i >= 0, "slider id %d holds no xpoint %lld", id, (long long)xpoint);
    memmove(s->xpoints + i, s->xpoints + i + 1, sizeof *s->xpoints * (s->nxpoints - i - 1));
    s->nxpoints--;
    return MT_OK;
}

EXPORT int Marker_AddTemplateSliderControlledTooltip2markerXf(int64_t h, int id, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    SLIDER(s, m, id);
    GET(x, xform_t, K_XFORM, xform);
    int n = s->nxforms;
    PUSH(s->xform_handles, n, xform);
    PUSH(s->xforms, s->nxforms, *x);
    return MT_OK;
}

EXPORT int Marker_RemoveTemplateSliderControlledTooltip2markerXf(int64_t h, int id, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    SLIDER(s, m, id);
    int i = handle_index(s->xform_handles, s->nxforms, xform), rest = s->nxforms - i - 1;
    CHECK(i >= 0, "slider id %d holds no transform %lld", id, (long long)xform);
    memmove(s->xform_handles + i, s->xform_handles + i + 1, sizeof *s->xform_handles * rest);
    memmove(s->xforms + i, s->xforms + i + 1, sizeof *s->xforms * rest);
    s->nxforms--;
    return MT_OK;
}

/* The last tooltip transform added for that id. */
EXPORT int Marker_SliderControlledTooltip2MarkerXfGet(int64_t h, int id, int64_t xform)
{
    GET(m, marker_t, K_MARKER, h);
    SLIDER(s, m, id);
    GET(x, xform_t, K_XFORM, xform);
    CHECK(s->nxpoints > 0 && s->nxforms > 0, "slider id %d has no xpoint or no transform", id);
    *x = s->xforms[s->nxforms - 1];
    return MT_OK;
}

EXPORT int Marker_MarkerSliderControlledSet(int64_t h, bool on)
{
    GET(m, marker_t, K_MARKER, h);
    m->slider_controlled = on;
    return MT_OK;
}

/* Every template slider xpoint, while the marker is slider-controlled and its last Identify
 * identified a facet. */
EXPORT int Marker_DetectedSliderControlledXpointsGet(int64_t h, int64_t collection)
{
    GET(m, marker_t, K_MARKER, h);
    GET(out, collection_t, K_COLLECTION, collection);
    if (m->slider_controlled && m->last_identified > 0)
        for (int i = 0; i < m->nsliders; i++)
            for (int k = 0; k < m->sliders[i].nxpoints; k++)
                collection_add(collection, m->sliders[i].xpoints[k]);
    return MT_OK;
}
