/* Stand-in for the camera's native library (libMTNative.so): a plain stand-in for the camera, a
 * device that can't be had here. It keeps its settings, renders a grey ramp as its frames and
 * reads its calibration from an INI text file. */
#define _GNU_SOURCE
#include "mtnative.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define WIDTH 640
#define HEIGHT 480

typedef struct {
    int kind;
    char *driver;
    int serial;
    double shutter, gain, exposure, shutter_limiter, gain_limiter, thermal_sensitivity;
    double coolness, hdr_coolness[2], hdr_min_lux, min_exposure, max_exposure, gamma;
    double temperature, temperature_rate, signal_delay, signal_duration;
    int auto_exposure, hdr_cycle_length, hdr_frame_index, locked_threshold, hazard;
    bool middle, hdr_enabled, hdr_short_cycle, signal_on, trigger, histogram, gamma_enabled, feature_capture;
    double *hdr_shutter, *hdr_gain, *hdr_exposure;
    uint32_t reg[256];
    int64_t ray;
    uint8_t frame[3][WIDTH * HEIGHT];
    char *calib_path;
    int calib_sides;
    double sensor[3][6]; /* X, Y, Z, F, CX, CY of each side */
} camera_t;

static int sides(const camera_t *c)
{
    return c->middle ? 3 : 2;
}

EXPORT int64_t Camera_New(const char *driver, int serial)
{
    if (!driver || !*driver)
        return fail(MT_INVALID_PARAMETER, __func__, "the driver name is empty"), 0;
    if (serial < 1)
        return fail(MT_INVALID_PARAMETER, __func__, "serial number %d is below 1", serial), 0;
    camera_t *c = calloc(1, sizeof *c);
    c->kind = K_CAMERA;
    c->driver = strdup(driver);
    c->serial = serial;
    c->shutter = 10;
    c->gain = 1;
    c->thermal_sensitivity = 1;
    c->hdr_cycle_length = 1;
    c->hdr_shutter = calloc(1, sizeof(double));
    c->hdr_gain = calloc(1, sizeof(double));
    c->hdr_exposure = calloc(1, sizeof(double));
    return handle_new(c);
}

EXPORT int Camera_Free(int64_t h)
{
    GET(c, camera_t, K_CAMERA, h);
    free(c->driver);
    free(c->hdr_shutter);
    free(c->hdr_gain);
    free(c->hdr_exposure);
    free(c->calib_path);
    handle_free(h);
    return MT_OK;
}

/* Setters that store one value, with the rule that the value must meet. */
#define SETTER(name, type, field, rule, ...) \
    EXPORT int Camera_##name(int64_t h, type value) \
    { \
        GET(c, camera_t, K_CAMERA, h); \
        CHECK(rule, __VA_ARGS__); \
        c->field = value; \
        return MT_OK; \
    }

SETTER(ShutterMsecsSet, double, shutter, value > 0, "shutter time %g is not above 0", value)
SETTER(GainFSet, double, gain, value > 0, "gain %g is not above 0", value)
SETTER(ExposureSet, double, exposure, value >= 0 && value <= 1, "exposure %g is outside 0..1", value)
SETTER(ShutterMsecsLimiterSet, double, shutter_limiter, value > 0, "shutter limiter %g is not above 0", value)
SETTER(GainFLimiterSet, double, gain_limiter, value > 0, "gain limiter %g is not above 0", value)
SETTER(ThermalWarningSensitivitySet, double, thermal_sensitivity, value >= 0, "thermal sensitivity %g is negative", value)
SETTER(AutoExposureSet, int, auto_exposure, true, "")
SETTER(LightCoolnessSet, double, coolness, value >= 0 && value <= 1, "light coolness %g is outside 0..1", value)
SETTER(HdrEnabledSet, bool, hdr_enabled, true, "")
SETTER(HdrShortCycleSet, bool, hdr_short_cycle, true, "")
SETTER(HdrMinLuxSet, double, hdr_min_lux, value >= 0, "HDR minimum lux %g is below 0", value)
SETTER(LockedMarkersNotDetectedFramesThresholdSet, int, locked_threshold, value >= 0, "threshold %d is negative", value)
SETTER(HdrFrameIndexInCycleSet, int, hdr_frame_index, value >= 0 && value < c->hdr_cycle_length,
       "frame index %d is outside 0..%d", value, c->hdr_cycle_length - 1)
SETTER(MiddleSensorEnabledSet, bool, middle, true, "")
SETTER(TriggerModeSet, bool, trigger, true, "")
SETTER(HistogramEqualizeImagesSet, bool, histogram, true, "")
SETTER(IsImageGammaCorrectionEnabledSet, bool, gamma_enabled, true, "")
SETTER(ImageGammaValueSet, double, gamma, value > 0, "gamma %g is not above 0", value)
SETTER(LastFrameTemperatureSet, double, temperature, true, "")
SETTER(LastFrameTemperatureRateSet, double, temperature_rate, true, "")
SETTER(FeatureDataCaptureEnabledSet, bool, feature_capture, true, "")

EXPORT int Camera_HDRLightCoolnessSet(int64_t h, double value, int light)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(light == 0 || light == 1, "light index %d is not 0 or 1", light);
    CHECK(value >= 0 && value <= 1, "light coolness %g is outside 0..1", value);
    c->hdr_coolness[light] = value;
    return MT_OK;
}

/* The fraction of the vector's length that lies along its Z axis. */
static int coolness_from_vector(int64_t vector, int profile, double *coolness, const char *func)
{
    vector_t *v = handle_get(vector, K_VECTOR);
    if (!v)
        return invalid_handle(func, vector, K_VECTOR);
    if (profile < 0)
        return fail(MT_INVALID_PARAMETER, func, "colour profile %d is below 0", profile);
    double d[3], length;
    for (int i = 0; i < 3; i++)
        d[i] = v->end[1][i] - v->end[0][i];
    length = sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
    *coolness = length > 0 ? fabs(d[2]) / length : 0;
    return MT_OK;
}

EXPORT int Camera_LightCoolnessAdjustFromColorVector(int64_t h, int64_t vector, int profile)
{
    GET(c, camera_t, K_CAMERA, h);
    return coolness_from_vector(vector, profile, &c->coolness, __func__);
}

EXPORT int Camera_HDRLightCoolnessAdjustFromColorVector(int64_t h, int64_t vector, int profile, int light)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(light == 0 || light == 1, "light index %d is not 0 or 1", light);
    return coolness_from_vector(vector, profile, &c->hdr_coolness[light], __func__);
}

EXPORT int Camera_HdrCycleLengthSet(int64_t h, int length)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(length >= 1, "cycle length %d is below 1", length);
    double **cycled[3] = { &c->hdr_shutter, &c->hdr_gain, &c->hdr_exposure };
    for (int k = 0; k < 3; k++) {
        *cycled[k] = realloc(*cycled[k], sizeof(double) * length);
        for (int i = c->hdr_cycle_length; i < length; i++)
            (*cycled[k])[i] = 0;
    }
    c->hdr_cycle_length = length;
    if (c->hdr_frame_index >= length)
        c->hdr_frame_index = 0;
    return MT_OK;
}

/* Cycled values: one entry of the HDR cycle, with the rule that the value must meet. */
#define CYCLED(name, field, rule, ...) \
    EXPORT int Camera_##name(int64_t h, double value, int index) \
    { \
        GET(c, camera_t, K_CAMERA, h); \
        CHECK(index >= 0 && index < c->hdr_cycle_length, "cycle index %d is outside 0..%d", index, \
              c->hdr_cycle_length - 1); \
        CHECK(rule, __VA_ARGS__); \
        c->field[index] = value; \
        return MT_OK; \
    }

CYCLED(HdrCycledShutterSet, hdr_shutter, value > 0, "shutter time %g is not above 0", value)
CYCLED(HdrCycledGainSet, hdr_gain, value > 0, "gain %g is not above 0", value)
CYCLED(HdrCycledExposureSet, hdr_exposure, value >= 0 && value <= 1, "exposure %g is outside 0..1", value)

EXPORT int Camera_MinMaxAllowedExposureForShortCycleHdrModeSet(int64_t h, double min, double max)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(min <= max, "minimum %g is above maximum %g", min, max);
    c->min_exposure = min;
    c->max_exposure = max;
    return MT_OK;
}

EXPORT int Camera_TransmitSignal(int64_t h, bool on, double delay, double duration)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(delay >= 0 && duration >= 0, "delay %g or duration %g is negative", delay, duration);
    c->signal_on = on;
    c->signal_delay = delay;
    c->signal_duration = duration;
    return MT_OK;
}

EXPORT void RaySet(int64_t h, int64_t ray)
{
    camera_t *c = handle_get(h, K_CAMERA);
    if (!c)
        invalid_handle(__func__, h, K_CAMERA);
    else
        c->ray = ray;
}

EXPORT int Camera_CameraRegisterGet(int64_t h, uint32_t reg, uint32_t *value)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(reg <= 255, "register %u is above 255", reg);
    NOT_NULL(value);
    *value = c->reg[reg];
    return MT_OK;
}

EXPORT int Camera_CameraRegisterSet(int64_t h, uint32_t reg, uint32_t value)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(reg <= 255, "register %u is above 255", reg);
    c->reg[reg] = value;
    return MT_OK;
}

/* ---- frames ---- */

EXPORT int Camera_GrabFrame(int64_t h)
{
    GET(c, camera_t, K_CAMERA, h);
    double k = c->shutter * c->gain / 10;
    for (int side = 0; side < sides(c); side++)
        for (int y = 0; y < HEIGHT; y++)
            for (int x = 0; x < WIDTH; x++) {
                double v = ((x + y + 64 * side) % 256) * k;
                c->frame[side][y * WIDTH + x] = v > 255 ? 255 : (uint8_t)v;
            }
    c->hazard = c->temperature_rate > c->thermal_sensitivity ? 1 : 0;
    return MT_OK;
}

EXPORT int Camera_LastFrameThermalHazard(int64_t h)
{
    camera_t *c = handle_get(h, K_CAMERA);
    if (!c)
        return invalid_handle(__func__, h, K_CAMERA), 0;
    return c->hazard;
}

EXPORT const char *MTHazardCodeString(int code)
{
    return code == 0 ? "None" : code == 1 ? "Thermal warm-up" : "Unknown";
}

EXPORT int Camera_PixelsGet(int64_t h, int side, int left, int top, int width, int height, uint8_t *buffer)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(side >= 0 && side < sides(c), "side %d is not present", side);
    CHECK(left >= 0 && top >= 0 && width > 0 && height > 0 && left + width <= WIDTH && top + height <= HEIGHT,
          "rectangle %d,%d %dx%d is not inside the %dx%d frame", left, top, width, height, WIDTH, HEIGHT);
    NOT_NULL(buffer);
    for (int y = 0; y < height; y++)
        memcpy(buffer + y * width, c->frame[side] + (top + y) * WIDTH + left, width);
    return MT_OK;
}

EXPORT int Camera_PixelSet(int64_t h, int side, int x, int y, int16_t value)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(side >= 0 && side < sides(c), "side %d is not present", side);
    CHECK(x >= 0 && y >= 0 && x < WIDTH && y < HEIGHT, "pixel %d,%d is not inside the frame", x, y);
    CHECK(value >= 0 && value <= 255, "value %d is outside 0..255", value);
    c->frame[side][y * WIDTH + x] = (uint8_t)value;
    return MT_OK;
}

/* The mean of each 4×4 block of the side's frame, row after row. */
EXPORT int ShrinkImageBy4(int64_t h, uint8_t side, int16_t *out, int16_t mc, int16_t pts)
{
    (void)mc;
    (void)pts;
    GET(c, camera_t, K_CAMERA, h);
    CHECK(side < sides(c), "side %d is not present", side);
    NOT_NULL(out);
    for (int by = 0; by < HEIGHT / 4; by++)
        for (int bx = 0; bx < WIDTH / 4; bx++) {
            int sum = 0;
            for (int y = 0; y < 4; y++)
                for (int x = 0; x < 4; x++)
                    sum += c->frame[side][(by * 4 + y) * WIDTH + bx * 4 + x];
            out[by * (WIDTH / 4) + bx] = (int16_t)(sum / 16);
        }
    return MT_OK;
}

/* ---- calibration ---- */

static const char *const sensor_names[6] = { "X", "Y", "Z", "F", "CX", "CY" };

static int load_calibration(camera_t *c, const char *path, bool ignore_mismatch, const char *func)
{
    ini_t ini;
    double sensor[3][6], serial;
    int code = MT_OK;
    if (ini_load(path, &ini, true) < 0)
        return fail(MT_FILE_ERROR, func, "cannot read %s", path);
    if (ini_get_double(&ini, "Calibration", "SerialNumber", &serial) < 0)
        code = fail(MT_FILE_ERROR, func, "%s has no [Calibration] SerialNumber", path);
    for (int side = 0; side < sides(c) && code == MT_OK; side++) {
        char section[16];
        snprintf(section, sizeof section, "Sensor %d", side);
        for (int i = 0; i < 6 && code == MT_OK; i++)
            if (ini_get_double(&ini, section, sensor_names[i], &sensor[side][i]) < 0)
                code = fail(MT_FILE_ERROR, func, "%s has no [%s] %s", path, section, sensor_names[i]);
    }
    if (code == MT_OK && serial != c->serial && !ignore_mismatch)
        code = fail(MT_CALIBRATION_ERROR, func, "%s is for serial number %g, not %d", path, serial, c->serial);
    ini_free(&ini);
    if (code != MT_OK)
        return code;
    memcpy(c->sensor, sensor, sizeof sensor);
    c->calib_sides = sides(c);
    free(c->calib_path);
    c->calib_path = strdup(path);
    return MT_OK;
}

EXPORT int Camera_LoadCalibration(int64_t h, const char *dir)
{
    GET(c, camera_t, K_CAMERA, h);
    NOT_NULL(dir);
    char *path;
    if (asprintf(&path, "%s/%d.calib", dir, c->serial) < 0)
        return fail(MT_FILE_ERROR, __func__, "out of memory");
    int code = load_calibration(c, path, false, __func__);
    free(path);
    return code;
}

EXPORT int Camera_LoadCalibrationFile(int64_t h, const char *path, bool ignore_mismatch)
{
    GET(c, camera_t, K_CAMERA, h);
    NOT_NULL(path);
    return load_calibration(c, path, ignore_mismatch, __func__);
}

EXPORT int Camera_InterpolatedRayGet(int64_t h, double x, double y, int16_t side, double *ray)
{
    GET(c, camera_t, K_CAMERA, h);
    CHECK(side >= 0 && side < sides(c), "side %d is not present", side);
    NOT_NULL(ray);
    if (side >= c->calib_sides)
        return fail(MT_CALIBRATION_ERROR, __func__, "side %d has no calibration loaded", side);
    const double *s = c->sensor[side];
    double d[2] = { (x - s[4]) / s[3], (y - s[5]) / s[3] };
    double n = sqrt(d[0] * d[0] + d[1] * d[1] + 1);
    double out[6] = { s[0], s[1], s[2], d[0] / n, d[1] / n, 1 / n };
    memcpy(ray, out, sizeof out);
    return MT_OK;
}

/* Writes the named values, the date and the two flags into [Verification] of the loaded file. */
static int update_calibration(camera_t *c, const char *const *names, const double *values, int count,
                              const char *date, bool verified, bool outside, bool reset, const char *func)
{
    ini_t ini;
    if (!c->calib_path)
        return fail(MT_CALIBRATION_ERROR, func, "no calibration is loaded");
    if (!date)
        return fail(MT_NULL_POINTER, func, "date is null");
    if (ini_load(c->calib_path, &ini, true) < 0)
        return fail(MT_FILE_ERROR, func, "cannot read %s", c->calib_path);
    if (reset)
        ini_clear(&ini, "Verification");
    for (int i = 0; i < count; i++)
        ini_set_double(&ini, "Verification", names[i], values[i]);
    ini_set(&ini, "Verification", "Date", date);
    ini_set(&ini, "Verification", "IsVerified", verified ? "True" : "False");
    ini_set(&ini, "Verification", "IsOutsideSpecification", outside ? "True" : "False");
    int code = ini_save(c->calib_path, &ini) < 0 ? fail(MT_FILE_ERROR, func, "cannot write %s", c->calib_path) : MT_OK;
    ini_free(&ini);
    return code;
}

EXPORT int Camera_UpdateCalibrationFile(int64_t h, double lx, double ly, double rx, double ry, double std,
                                        double gap, const char *date, bool verified, bool outside, bool reset)
{
    GET(c, camera_t, K_CAMERA, h);
    static const char *const names[] = { "LX", "LY", "RX", "RY", "STD", "Gap" };
    double values[] = { lx, ly, rx, ry, std, gap };
    return update_calibration(c, names, values, 6, date, verified, outside, reset, __func__);
}

EXPORT int Camera_UpdateCalibrationFile3(int64_t h, double lx, double ly, double rx, double ry, double mx,
                                         double my, double std, double gap, const char *date, bool verified,
                                         bool outside, bool reset)
{
    GET(c, camera_t, K_CAMERA, h);
    static const char *const names[] = { "LX", "LY", "RX", "RY", "MX", "MY", "STD", "Gap" };
    double values[] = { lx, ly, rx, ry, mx, my, std, gap };
    return update_calibration(c, names, values, 8, date, verified, outside, reset, __func__);
}
