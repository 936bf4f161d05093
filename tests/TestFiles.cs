using System;
using System.Globalization;
using System.IO;
using System.Linq;
using MTInterfaceDotNet;
using Xunit;

internal static class TestFiles
{
    /// <summary>A path in a new folder of its own; the file does not exist yet.</summary>
    public static string NewPath(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), "mtnative-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    /// <summary>A Persistence on path, after writing the given sections there, if any.</summary>
    public static Persistence Open(string path, params string[][] sections)
    {
        if (sections.Length > 0)
            File.WriteAllLines(path, sections.SelectMany(lines => lines));
        return new Persistence { Path = path };
    }

    /// <summary>The lines of a section: its header, then name=value for each pair of names and values.</summary>
    public static string[] Section(string section, string names, params double[] values)
    {
        string[] name = names.Split(' ');
        var lines = new string[values.Length + 1];
        lines[0] = "[" + section + "]";
        for (int i = 0; i < values.Length; i++)
            lines[i + 1] = name[i] + "=" + values[i].ToString("R", CultureInfo.InvariantCulture);
        return lines;
    }

    /// <summary>An Xform3D section: the rotation's rows, the shift, unit scale 1 and time stamp 0.</summary>
    public static string[] Xform(string section, params double[] rotationAndShift)
    {
        return Section(section, "R11 R12 R13 R21 R22 R23 R31 R32 R33 ShiftX ShiftY ShiftZ UnitScale TimeStampSecs",
            rotationAndShift.Concat(new double[] { 1, 0 }).ToArray());
    }

    /// <summary>A Vector section: its two end positions.</summary>
    public static string[] Vector(string section, params double[] ends)
    {
        return Section(section, "X0 Y0 Z0 X1 Y1 Z1", ends);
    }

    public static MTException Fails(CompletionCodes code, string cause, Action call)
    {
        var e = Assert.Throws<MTException>(call);
        Assert.Equal((int)code, MT.LastError);
        Assert.Contains(cause, e.Message);
        return e;
    }

    public static void Near(double[] expected, double[] actual)
    {
        for (int i = 0; i < expected.Length; i++)
            Assert.Equal(expected[i], actual[i], 9);
    }
}
