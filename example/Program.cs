/*
 * Runs four numbered demonstrations and prints a line for each. It saves a grabbed 640x480 frame
 * as a PNG, prints where two chained 90-degree rotations move (1, 0, 0), and restores a marker
 * template and two vectors from marker.ini to count the facets Identify finds. It then prints the
 * MTException message for an empty driver name. The camera stays open through the first three
 * steps because Identify takes it.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using MTInterfaceDotNet;

// Opens a camera, saves a frame, combines two transforms, identifies a marker and shows an error.
public static class Program
{
    public static void Main(string[] args)
    {
        // The first command-line argument, when given, replaces the default PNG path.
        string framePath = args.Length > 0 ? args[0] : "frame.png";
        using (var camera = new Camera("stand-in", 1))
        {
            camera.ShutterMsecs = 15;
            camera.GainF = 1.5;
            camera.GrabFrame();
            camera.GetPixels(0, 0, 0, 640, 480).Save(framePath, ImageFormat.Png);
            Console.WriteLine("1. Saved the left sensor's 640x480 frame to " + framePath);

            var aboutZ = new Xform3D();
            aboutZ.SetRotAnglesDegs(0, 0, 90);
            var aboutX = new Xform3D();
            aboutX.SetRotAnglesDegs(90, 0, 0);
            // Concatenate applies aboutZ first: Z sends (1, 0, 0) to (0, 1, 0), then X sends that
            // to (0, 0, 1).
            double[] p = aboutZ.Concatenate(aboutX).RotateLocation(new double[] { 1, 0, 0 });
            Console.WriteLine($"2. 90 degrees about Z, then about X, moves (1, 0, 0) to ({p[0]:0.###}, {p[1]:0.###}, {p[2]:0.###})");

            var marker = new Marker();
            var vectors = new[] { new Vector(), new Vector() };
            using (var persistence = new Persistence())
            {
                persistence.Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "marker.ini");
                marker.RestoreTemplate(persistence, "Tool");
                vectors[0].Restore(persistence, "Seen1");
                vectors[1].Restore(persistence, "Seen2");
            }
            Console.WriteLine($"3. Identified {marker.Identify(camera, vectors).Count} of the marker template's facets in two vectors");
        }
        try
        {
            // The constructor itself throws, so no Camera is left to dispose.
            new Camera("", 1);
        }
        catch (MTException e)
        {
            Console.WriteLine("4. new Camera(\"\", 1) failed: " + e.Message);
        }
    }
}
