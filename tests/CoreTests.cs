/*
 * Covers Persistence writing and errors, Xform3D rotation order, Concatenate, Inverse, InBetween
 * and store/restore, and Vector transforms. It also checks MT time, logging of failures, and
 * disposal and cloning of handles. Rotation checks use Near, and files come from NewPath and Open.
 */
using System.IO;
using System.Threading;
using MTInterfaceDotNet;
using Xunit;
using static TestFiles;

public class CoreTests
{
    [Fact]
    public void PersistenceWritesSectionsAndReplacesAValueInPlace()
    {
        string path = NewPath("settings.ini");
        using (var persistence = new Persistence())
        {
            persistence.Path = path;
            persistence.Section = "Camera";
            persistence.SaveString("Name", "left");
            persistence.SaveInt("Count", 3);
            persistence.SaveBool("On", true);
            persistence.Section = "Light";
            persistence.SaveDouble("Coolness", 0.1);
            persistence.Section = "Camera";
            // Writing Count again under [Camera] is expected to replace 3 in place. The new Off
            // key lands at the end of [Camera], before [Light].
            persistence.SaveInt("Count", 4);
            persistence.SaveBool("Off", false);
        }
        // 0.1 is expected in its 17-significant-digit form.
        Assert.Equal(new[] { "[Camera]", "Name=left", "Count=4", "On=True", "Off=False", "[Light]", "Coolness=0.10000000000000001" },
            File.ReadAllLines(path));
    }

    [Fact]
    public void PersistenceFailsWithoutAPathOrAWritableFile()
    {
        using (var persistence = new Persistence())
        {
            persistence.Section = "S";
            // With no Path set, even a single save fails with FileError.
            Fails(CompletionCodes.FileError, "no path", () => persistence.SaveInt("Count", 1));
            persistence.Path = Path.Combine(NewPath("missing"), "settings.ini");
            Fails(CompletionCodes.FileError, "cannot write", () => persistence.SaveInt("Count", 1));
        }
    }

    [Fact]
    public void RotationAnglesTurnAboutXThenYThenZ()
    {
        var xform = new Xform3D();
        // About X first, (0, 1, 0) goes to (0, 0, 1); Y then turns that to (1, 0, 0).
        xform.SetRotAnglesDegs(90, 90, 0);
        Near(new double[] { 1, 0, 0 }, xform.RotateLocation(new double[] { 0, 1, 0 }));
        xform.RotAnglesRads = new[] { 0, 0, System.Math.PI / 2 };
        xform.UnitScale = 2;
        Near(new double[] { 0, 1, 0 }, xform.RotateLocation(new double[] { 1, 0, 0 }));
        // UnitScale 2 only applies when scaleIt is true, so the plain call still gives length 1.
        Near(new double[] { 0, 2, 0 }, xform.RotateLocation(new double[] { 1, 0, 0 }, true));
    }

    [Fact]
    public void ConcatenateAppliesThisTransformFirst()
    {
        var aboutZ = new Xform3D();
        aboutZ.SetRotAnglesDegs(0, 0, 90);
        var aboutX = new Xform3D();
        aboutX.SetRotAnglesDegs(90, 0, 0);
        Near(new double[] { 0, 0, 1 }, aboutZ.Concatenate(aboutX).RotateLocation(new double[] { 1, 0, 0 }));
    }

    [Fact]
    public void InverseUndoesTheTransform()
    {
        var xform = new Xform3D();
        xform.SetRotAnglesDegs(30, 40, 50);
        Near(new double[] { 1, 2, 3 }, xform.Concatenate(xform.Inverse()).RotateLocation(new double[] { 1, 2, 3 }));
    }

    [Fact]
    public void InBetweenTurnsAlongTheShortestArc()
    {
        var start = new Xform3D();
        var end = new Xform3D();
        double half = System.Math.Sqrt(0.5);
        end.SetRotAnglesDegs(0, 0, 90);
        Near(new[] { half, half, 0 }, start.InBetween(end, 0.5).RotateLocation(new double[] { 1, 0, 0 }));
        end.SetRotAnglesDegs(0, 0, 270);
        // The shorter way to 270 degrees is -90, so halfway turns (1, 0, 0) by -45 degrees.
        Near(new[] { half, -half, 0 }, start.InBetween(end, 0.5).RotateLocation(new double[] { 1, 0, 0 }));
        var e = Fails(CompletionCodes.InvalidParameter, "fraction 2 is outside 0..1", () => start.InBetween(end, 2));
        Assert.Contains("Xform3D_InBetween", e.Message);
    }

    [Fact]
    public void XformStoredAndRestoredRotatesTheSame()
    {
        var xform = new Xform3D();
        xform.SetRotAnglesDegs(10, 20, 30);
        var restored = new Xform3D();
        using (var persistence = Open(NewPath("xform.ini")))
        {
            xform.Store(persistence, "Pose");
            restored.Restore(persistence, "Pose");
            Fails(CompletionCodes.FileError, "[Other]", () => restored.Restore(persistence, "Other"));
        }
        // Exact equality: the restored transform must rotate bit for bit the same.
        Assert.Equal(xform.RotateLocation(new double[] { 1, 2, 3 }), restored.RotateLocation(new double[] { 1, 2, 3 }));
    }

    [Fact]
    public void VectorXformMovesBothEndsAndTheInverseMovesThemBack()
    {
        string path = NewPath("vector.ini");
        // The nine Pose values, read as rotation rows applied to a column vector plus the shift
        // (10, 20, 30), send Tip's ends (1, 0, 0) and (1, 2, 3) to (10, 21, 30) and (8, 21, 33).
        using (var persistence = Open(path, Xform("Pose", 0, -1, 0, 1, 0, 0, 0, 0, 1, 10, 20, 30), Vector("Tip", 1, 0, 0, 1, 2, 3)))
        {
            var pose = new Xform3D();
            pose.Restore(persistence, "Pose");
            var vector = new Vector();
            vector.Restore(persistence, "Tip");
            vector.Xform(pose);
            vector.Store(persistence, "Moved");
            vector.Xform(pose.Inverse());
            vector.Store(persistence, "Back");
        }
        string text = File.ReadAllText(path);
        Assert.Contains(string.Join("\n", Vector("Moved", 10, 21, 30, 8, 21, 33)), text);
        Assert.Contains(string.Join("\n", Vector("Back", 1, 0, 0, 1, 2, 3)), text);
    }

    [Fact]
    public void TimeGrowsAndResetStartsItAgain()
    {
        double before = MT.TimeSecs;
        Thread.Sleep(50);
        double after = MT.TimeSecs;
        Assert.True(after - before >= 0.04);
        MT.ResetTime();
        // After ResetTime, the clock is expected to read less than the 50 ms gap measured before.
        Assert.True(MT.TimeSecs < after - before);
    }

    [Fact]
    public void FailuresGoToTheLogFileWhileItIsOn()
    {
        var xform = new Xform3D();
        // Failures are logged only while MicronTrackerLogFile is on. The first is logged with code
        // 3 before the call name; the second, made after switching off, must not appear.
        MT.MicronTrackerLogFile = true;
        Assert.Throws<MTException>(() => xform.InBetween(xform, -1));
        MT.MicronTrackerLogFile = false;
        Assert.Throws<MTException>(() => xform.InBetween(xform, 3));
        // MTNative.log is read from the current directory.
        string log = File.ReadAllText("MTNative.log");
        Assert.Contains("3 Xform3D_InBetween: fraction -1 is outside 0..1", log);
        Assert.DoesNotContain("fraction 3", log);
    }

    [Fact]
    public void DisposeFreesTheHandleOnceAndACloneKeepsItsOwn()
    {
        var vector = new Vector();
        var clone = vector.Clone();
        Assert.True(vector != clone);
        Assert.False(vector.Equals(clone));
        var xform = new Xform3D();
        vector.Dispose();
        // This failure sets LastError to InvalidParameter; the second Dispose must leave that code
        // untouched.
        Assert.Throws<MTException>(() => xform.InBetween(xform, 2));
        vector.Dispose();
        Assert.Equal((int)CompletionCodes.InvalidParameter, MT.LastError);
        // The disposed vector's handle reads as 0 and is refused, while the clone's own handle
        // still works.
        Fails(CompletionCodes.InvalidHandle, "handle 0", () => vector.Xform(xform));
        clone.Xform(xform);
    }
}
