/*
 * Exercises Camera through xUnit facts: opening and grabbing, setters and their range checks, and
 * pixel reads as 8-bit indexed or 24-bit grey bitmaps. Further facts cover pixel writes, 4x4 block
 * shrinking, registers, thermal hazard detection and calibration files. Each fact opens its own
 * camera. Fails is handed the expected completion code, a fragment of the expected error text and
 * the failing action. The calibration facts write their own file through WriteCalibration.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MTInterfaceDotNet;
using Xunit;
using static TestFiles;

public class CameraTests
{
    [Fact]
    public void OpensACameraButNotWithAnEmptyDriverName()
    {
        using (var camera = new Camera("stand-in", 5))
            camera.GrabFrame();
        // The same driver name opened a camera just above, so only the empty name is refused.
        Fails(CompletionCodes.InvalidParameter, "driver name is empty", () => new Camera("", 5));
    }

    [Fact]
    public void SettingsTakeValidValuesAndRefuseOthers()
    {
        var camera = new Camera("stand-in", 1);
        camera.GainF = 2;
        camera.Exposure = 0.5;
        camera.ShutterMsecsLimiter = 30;
        camera.GainFLimiter = 4;
        camera.AutoExposure = true;
        camera.LightCoolness = 0.3;
        camera.HDRLightCoolnessBackground = 0.2;
        camera.HDRLightCoolnessOR = 0.7;
        camera.HdrEnabled = true;
        camera.HdrShortCycleEnabled = true;
        // With a cycle length of 3, cycle and frame indexes 0..2 are accepted; index 3 is refused
        // further down.
        camera.HdrCycleLength = 3;
        camera.HdrCycledShutterSet(5, 2);
        camera.HdrCycledGainSet(1.5, 1);
        camera.HdrCycledExposureSet(0.4, 0);
        camera.HdrFrameIndexInCycle = 2;
        camera.HdrMinLux = 0;
        camera.LockedMarkersNotDetectedFramesThreshold = 3;
        camera.MinMaxAllowedExposureForShortCycleHdrModeSet(0.1, 0.9);
        camera.TransmitSignal(true, 0.5, 2);
        camera.TriggerMode = true;
        camera.HistogramEqualizeImages = true;
        camera.ImageGammaCorrectionEnabled = true;
        camera.ImageGammaValue = 2.2;
        camera.LastFrameTemperature = 35;
        camera.FeatureDataCaptureEnabled = true;
        camera.CameraRaySet(42);
        Fails(CompletionCodes.InvalidParameter, "exposure 2 is outside 0..1", () => camera.Exposure = 2);
        Fails(CompletionCodes.InvalidParameter, "shutter time 0 is not above 0", () => camera.ShutterMsecs = 0);
        // The third argument picks a light; index 2 is refused.
        Fails(CompletionCodes.InvalidParameter, "light index 2", () => camera.HDRAdjustLightCoolnessFromColorVector(new Vector(), 0, 2));
        Fails(CompletionCodes.InvalidParameter, "colour profile -1", () => camera.AdjustLightCoolnessFromColorVector(new Vector(), -1));
        Fails(CompletionCodes.InvalidParameter, "cycle index 3 is outside 0..2", () => camera.HdrCycledShutterSet(5, 3));
        Fails(CompletionCodes.InvalidParameter, "frame index 3", () => camera.HdrFrameIndexInCycle = 3);
        Fails(CompletionCodes.InvalidParameter, "cycle length 0", () => camera.HdrCycleLength = 0);
        Fails(CompletionCodes.InvalidParameter, "minimum 0.9 is above maximum 0.1", () => camera.MinMaxAllowedExposureForShortCycleHdrModeSet(0.9, 0.1));
        Fails(CompletionCodes.InvalidParameter, "negative", () => camera.TransmitSignal(true, -1, 2));
        // A disposed Vector is expected to fail with the native InvalidHandle code, not with a
        // managed exception of another type.
        var disposed = new Vector();
        disposed.Dispose();
        Fails(CompletionCodes.InvalidHandle, "not a live Vector", () => camera.AdjustLightCoolnessFromColorVector(disposed, 0));
    }

    /// <summary>
    /// Asserts that red, green and blue match, so it accepts both the paletted 8-bit bitmap and the
    /// 24-bit copy, and returns that grey level.
    /// </summary>
    private static int Grey(Bitmap image, int x, int y)
    {
        Color color = image.GetPixel(x, y);
        Assert.Equal(color.R, color.G);
        Assert.Equal(color.R, color.B);
        return color.R;
    }

    [Fact]
    public void GetPixelsGivesTheFrameAsAGreyBitmap()
    {
        var camera = new Camera("stand-in", 1);
        // Before any GrabFrame the frame reads as black.
        Assert.Equal(0, Grey(camera.GetPixels(0, 0, 0, 8, 8), 7, 7));
        camera.GrabFrame();
        // The window starts at frame column 100, row 50 of side 0. Its first pixel is expected at
        // 150, and each step right or down adds 1, so (12, 4) expects 166.
        Bitmap image = camera.GetPixels(0, 100, 50, 13, 5);
        Assert.Equal(PixelFormat.Format8bppIndexed, image.PixelFormat);
        for (int y = 0; y < 5; y++)
            for (int x = 0; x < 13; x++)
                Assert.Equal(150 + x + y, Grey(image, x, y));
        // All 256 palette entries must be the matching grey, or GetPixel would report colours.
        for (int i = 0; i < 256; i++)
            Assert.Equal(Color.FromArgb(i, i, i).ToArgb(), image.Palette.Entries[i].ToArgb());
        // The 24-bit copy of side 1 is expected to hold the same level in all three channels.
        Bitmap right = camera.Get24BitPixels(1, 3, 2, 7, 3);
        Assert.Equal(PixelFormat.Format24bppRgb, right.PixelFormat);
        for (int y = 0; y < 3; y++)
            for (int x = 0; x < 7; x++)
                Assert.Equal(69 + x + y, Grey(right, x, y));
    }

    [Fact]
    public void PixelsRefuseASideOrRectangleThatIsNotThere()
    {
        var camera = new Camera("stand-in", 1);
        Fails(CompletionCodes.InvalidParameter, "side 2 is not present", () => camera.GetPixels(2, 0, 0, 4, 4));
        // Side 2 is refused until the middle sensor is enabled and a frame is grabbed with it.
        camera.MiddleSensorEnabled = true;
        camera.GrabFrame();
        Assert.Equal(131, Grey(camera.GetPixels(2, 1, 2, 4, 4), 0, 0));
        // Column 630 plus width 11 reaches 641, one past the 640-pixel row.
        Fails(CompletionCodes.InvalidParameter, "not inside the 640x480 frame", () => camera.GetPixels(0, 630, 0, 11, 4));
        // 256 does not fit in a grey byte.
        Fails(CompletionCodes.InvalidParameter, "value 256", () => camera.SetPixel(0, 0, 0, 256));
    }

    [Fact]
    public void ALongerShutterGivesABrighterFrame()
    {
        var camera = new Camera("stand-in", 1);
        camera.ShutterMsecs = 20;
        camera.GrabFrame();
        // With ShutterMsecs 20, each expected level is twice the frame column. Pixel 0 (column 10)
        // expects 20, pixel 117 (column 127) expects 254, and pixel 190 (column 200) would be 400
        // but is expected capped at 255.
        Bitmap image = camera.GetPixels(0, 10, 0, 200, 1);
        Assert.Equal(20, Grey(image, 0, 0));
        Assert.Equal(254, Grey(image, 117, 0));
        Assert.Equal(255, Grey(image, 190, 0));
    }

    [Fact]
    public void SetPixelIsSeenInGetPixels()
    {
        var camera = new Camera("stand-in", 1);
        camera.GrabFrame();
        camera.SetPixel(1, 5, 6, 200);
        Assert.Equal(200, Grey(camera.GetPixels(1, 5, 6, 1, 1), 0, 0));
    }

    [Fact]
    public unsafe void ShrinkImageBy4GivesTheMeanOfEachBlock()
    {
        var camera = new Camera("stand-in", 1);
        camera.GrabFrame();
        // One short per 4x4 block: 640/4 = 160 columns by 480/4 = 120 rows.
        var means = new short[160 * 120];
        fixed (short* p = means)
            camera.ShrinkImageBy4M(0, p, 0, 0);
        // Block 0 covers columns and rows 0..3, whose levels 0..6 average 3. Block 1 (columns
        // 4..7) and block 160 (rows 4..7) both average 7.
        Assert.Equal(3, means[0]);
        Assert.Equal(7, means[1]);
        Assert.Equal(7, means[160]);
        // The last block covers columns 636..639 and rows 476..479, with sums 1112..1118 and a
        // mean of 1115. Taken modulo 256 that is 91, the expected value.
        Assert.Equal((4 * 159 + 4 * 119 + 3) % 256, means[160 * 120 - 1]);
    }

    [Fact]
    public unsafe void RegistersKeepTheirValues()
    {
        var camera = new Camera("stand-in", 1);
        // Starting at 1 shows that GetRegister really wrote the 0 read back.
        uint value = 1;
        camera.GetRegister(7, &value);
        Assert.Equal(0u, value);
        camera.SetRegister(7, 0xDEADBEEF);
        camera.GetRegister(7, &value);
        Assert.Equal(0xDEADBEEF, value);
        Fails(CompletionCodes.InvalidParameter, "register 256", () => camera.SetRegister(256, 1));
    }

    [Fact]
    public void AFastTemperatureRiseIsAThermalHazard()
    {
        var camera = new Camera("stand-in", 1);
        // A rate of 2 counts as a warm-up hazard at the next GrabFrame. Raising
        // ThermalWarmupSensitivity to 3 clears it at the following grab.
        camera.LastFrameTemperatureRate = 2;
        camera.GrabFrame();
        Assert.Equal(HazardCodes.ThermalWarmup, camera.ThermalHazardCode);
        Assert.Equal("Thermal warm-up", camera.ThermalHazardText);
        camera.ThermalWarmupSensitivity = 3;
        camera.GrabFrame();
        Assert.Equal(HazardCodes.None, camera.ThermalHazardCode);
        Assert.Equal("None", camera.ThermalHazardText);
    }

    /// <summary>
    /// Writes a [Calibration] section with the serial number, then two sensors. Each sensor gets X
    /// Y Z F CX CY values that the ray fact traces.
    /// </summary>
    private static string WriteCalibration(int serial)
    {
        string path = NewPath(serial + ".calib");
        File.WriteAllLines(path, new[] { "[Calibration]", "SerialNumber=" + serial });
        File.AppendAllLines(path, Section("Sensor 0", "X Y Z F CX CY", -100, 0, 0, 500, 320, 240));
        File.AppendAllLines(path, Section("Sensor 1", "X Y Z F CX CY", 100, 0, 0, 400, 300, 200));
        return path;
    }

    [Fact]
    public unsafe void CalibrationGivesTheRayThroughAPixel()
    {
        var camera = new Camera("stand-in", 7);
        var ray = new CalibrationRay();
        CalibrationRay* rayP = &ray;
        // With no calibration loaded, the ray request fails with CalibrationError.
        Fails(CompletionCodes.CalibrationError, "no calibration", () => camera.InterpolatedRayGet(0, 0, 0, rayP));
        // LoadCalibration is given the directory, unlike LoadCalibrationFile, which takes the file
        // path.
        camera.LoadCalibration(Path.GetDirectoryName(WriteCalibration(7)));
        // On sensor 1 (X 100, F 400, CX 300, CY 200), pixel (700, 200) is (700-300)/400 = 1 focal
        // length right and 0 down. The ray therefore starts at (100, 0, 0) and points along (1, 0,
        // 1)/√2.
        camera.InterpolatedRayGet(700, 200, 1, rayP);
        double unit = Math.Sqrt(0.5);
        Near(new[] { 100, 0, 0, unit, 0, unit }, new[] { ray.OriginX, ray.OriginY, ray.OriginZ, ray.DirectionX, ray.DirectionY, ray.DirectionZ });
    }

    [Fact]
    public void CalibrationOfAnotherSerialNumberIsRefusedUnlessIgnored()
    {
        var camera = new Camera("stand-in", 8);
        string path = WriteCalibration(7);
        // A file for serial 7 is refused by camera 8 unless the second argument is true. A file
        // with the right serial but no sensor sections still fails, with FileError.
        Fails(CompletionCodes.CalibrationError, "serial number 7, not 8", () => camera.LoadCalibrationFile(path, false));
        camera.LoadCalibrationFile(path, true);
        File.WriteAllLines(path, new[] { "[Calibration]", "SerialNumber=8" });
        Fails(CompletionCodes.FileError, "no [Sensor 0] X", () => camera.LoadCalibrationFile(path, false));
        Fails(CompletionCodes.FileError, "cannot read", () => camera.LoadCalibrationFile(path + ".missing", false));
    }

    [Fact]
    public void UpdateCalibrationFileWritesTheVerification()
    {
        var camera = new Camera("stand-in", 7);
        // Expected to return false before any calibration file is loaded.
        Assert.False(camera.UpdateCalibrationFile(1, 2, 3, 4, 0.5, 6, "2026-12-13", true, false, false));
        string path = WriteCalibration(7);
        camera.LoadCalibrationFile(path, false);
        // The three-sensor form adds MX and MY to the Verification section; Date and the two flags
        // follow.
        Assert.True(camera.UpdateCalibrationFile3(1, 2, 3, 4, 5, 6, 7, 0.5, 9, "2026-12-13", true, false, false));
        string[] three = Section("Verification", "LX LY RX RY MX MY STD Gap", 1, 2, 3, 4, 5, 6, 0.5, 9);
        Assert.Contains(string.Join("\n", three) + "\nDate=2026-12-13\nIsVerified=True\nIsOutsideSpecification=False", File.ReadAllText(path));
        Assert.True(camera.UpdateCalibrationFile(11, 12, 13, 14, 0.25, 16, "2026-12-14", false, true, true));
        string[] two = Section("Verification", "LX LY RX RY STD Gap", 11, 12, 13, 14, 0.25, 16);
        // After the second update, its two-sensor section is expected to end the file.
        Assert.EndsWith(string.Join("\n", two) + "\nDate=2026-12-14\nIsVerified=False\nIsOutsideSpecification=True\n", File.ReadAllText(path));
    }
}
