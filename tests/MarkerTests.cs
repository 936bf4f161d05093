/*
 * Builds a two-facet marker template in an ini file and tests identification from pairs of
 * vectors. It also covers per-camera results, template checks, storing, cloning, range checks and
 * slider-controlled xpoints. xUnit makes a new instance per fact, so each fact gets its own camera
 * and vectors file.
 */
using System.Collections.Generic;
using System.Linq;
using MTInterfaceDotNet;
using Xunit;
using static TestFiles;

public class MarkerTests
{
    /// <summary>
    /// Rotation rows of the identity, then a zero shift.
    /// </summary>
    private static readonly double[] Identity = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

    /// <summary>Facet 1: vectors 10 and 20 long at 90 degrees; facet 2: 30 and 15 long at 90 degrees.</summary>
    private static string[][] Template(string prefix)
    {
        // Facet 2's transform turns 90 degrees about Z and shifts by (5, 0, 0).
        return new[]
        {
            new[] { "[" + prefix + "]", "Name=Tool", "FacetsCount=2" },
            Vector(prefix + "Facet1V0", 0, 0, 0, 10, 0, 0),
            Vector(prefix + "Facet1V1", 0, 0, 0, 0, 20, 0),
            Xform(prefix + "Facet1Xf", Identity),
            Vector(prefix + "Facet2V0", 0, 0, 0, 30, 0, 0),
            Vector(prefix + "Facet2V1", 0, 0, 0, 0, 0, 15),
            Xform(prefix + "Facet2Xf", 0, -1, 0, 1, 0, 0, 0, 0, 1, 5, 0, 0)
        };
    }

    private readonly Camera camera = new Camera("stand-in", 1);

    /// <summary>
    /// All vectors start at (5, 5, 5). A is 10 along X and B is 19.6 along Z. Tilted is 20.0 long
    /// at 45 degrees to A, and Long is 10.6 along X.
    /// </summary>
    private readonly Persistence vectorFile = Open(NewPath("vectors.ini"),
        Vector("A", 5, 5, 5, 15, 5, 5),
        Vector("B", 5, 5, 5, 5, 5, 24.6),
        Vector("Tilted", 5, 5, 5, 19.142, 19.142, 5),
        Vector("Long", 5, 5, 5, 15.6, 5, 5));

    private IList<Vector> Vectors(params string[] sections)
    {
        return sections.Select(section =>
        {
            var vector = new Vector();
            vector.Restore(vectorFile, section);
            return vector;
        }).ToList();
    }

    private static Marker Restored(string prefix = "Tool")
    {
        var marker = new Marker();
        using (var persistence = Open(NewPath("template.ini"), Template(prefix)))
            marker.RestoreTemplate(persistence, prefix);
        return marker;
    }

    [Fact]
    public void IdentifyFindsTheFacetWhoseVectorsMatchTheTemplate()
    {
        Marker marker = Restored();
        Assert.Equal(CompletionCodes.OK, marker.ValidateTemplate());
        // B and A (19.6 and 10, square) match facet 1 in either order. Tilted fails on the
        // 45-degree angle. Long's extra 0.6 with B is refused.
        IList<Facet> found = marker.Identify(camera, Vectors("B", "A"));
        Assert.Single(found);
        Assert.True(found[0] == marker.GetIdentifiedFacets(camera)[0]);
        Assert.Empty(marker.Identify(camera, Vectors("A", "Tilted")));
        Assert.Empty(marker.Identify(camera, Vectors("Long", "B")));
    }

    [Fact]
    public void IdentifiedFacetsAreKeptPerCameraUntilReset()
    {
        Marker marker = Restored();
        var other = new Camera("stand-in", 2);
        Facet facet = marker.Identify(camera, Vectors("A", "B"))[0];
        Assert.Empty(marker.GetIdentifiedFacets(other));
        // Passing null is expected to give the facet identified through camera.
        Assert.True(facet == marker.GetIdentifiedFacets(null)[0]);
        // true asks for copies with their own handles, which the caller disposes.
        IList<Facet> copies = marker.GetIdentifiedFacets(camera, true);
        Assert.Single(copies);
        Assert.False(facet == copies[0]);
        copies[0].Dispose();
        marker.ResetIdentifiedFacets(camera);
        Assert.Empty(marker.GetIdentifiedFacets(camera));
    }

    [Fact]
    public void TemplateNeedsFacetsWithTwoVectors()
    {
        var marker = new Marker();
        Assert.Equal(CompletionCodes.InvalidTemplate, marker.ValidateTemplate());
        var facet = new Facet();
        marker.AddTemplateFacet(facet, new Xform3D());
        Assert.Equal(CompletionCodes.InvalidTemplate, marker.ValidateTemplate());
        // A facet without two template vectors leaves the template invalid and says so in the last
        // error text.
        Assert.Contains("no two template vectors", MT.LastErrorString);
        marker.RemoveTemplateFacet(facet);
        Fails(CompletionCodes.InvalidParameter, "not in the template", () => marker.RemoveTemplateFacet(facet));
    }

    [Fact]
    public void StoredTemplateRestoresToTheSameIdentification()
    {
        var copy = new Marker();
        using (var persistence = Open(NewPath("stored.ini")))
        {
            Restored().StoreTemplate(persistence, "Copy");
            copy.RestoreTemplate(persistence, "Copy");
            Fails(CompletionCodes.FileError, "[Other]", () => copy.RestoreTemplate(persistence, "Other"));
        }
        Assert.Equal(CompletionCodes.OK, copy.ValidateTemplate());
        Assert.Single(copy.Identify(camera, Vectors("A", "B")));
    }

    [Fact]
    public void RestoreTemplateFailsOnAMissingValue()
    {
        string[][] template = Template("Tool");
        // template[6] is the Facet2Xf section; losing ShiftZ must fail the whole restore.
        template[6] = template[6].Where(line => !line.StartsWith("ShiftZ")).ToArray();
        using (var persistence = Open(NewPath("broken.ini"), template))
            Fails(CompletionCodes.FileError, "missing or incomplete", () => new Marker().RestoreTemplate(persistence, "Tool"));
    }

    [Fact]
    public void CloneHasItsOwnHandleAndTheSameTemplate()
    {
        Marker marker = Restored();
        Marker clone = marker.Clone();
        Assert.True(marker != clone);
        marker.Dispose();
        // The clone keeps working after the original's handle is freed.
        Assert.Single(clone.Identify(camera, Vectors("A", "B")));
    }

    [Fact]
    public void Tooltip2MarkerXfIsKept()
    {
        var marker = new Marker();
        var tooltip = new Xform3D();
        tooltip.SetRotAnglesDegs(0, 90, 0);
        marker.Tooltip2MarkerXf = tooltip;
        // 90 degrees about Y sends (1, 0, 0) to (0, 0, -1).
        Near(new double[] { 0, 0, -1 }, marker.Tooltip2MarkerXf.RotateLocation(new double[] { 1, 0, 0 }));
    }

    [Fact]
    public void SettingsRefuseValuesOutOfRange()
    {
        // Every value here is in range, including the upper bound 1.
        var marker = new Marker { Name = "Tool", JitterFilterCoefficient = 0.5, AngularJitterFilterCoefficient = 1, ExtrapolatedFrames = 3 };
        marker.ReferenceCamera = camera;
        marker.ReferenceMarker = new Marker();
        Fails(CompletionCodes.InvalidParameter, "coefficient 2 is outside 0..1", () => marker.JitterFilterCoefficient = 2);
        Fails(CompletionCodes.InvalidParameter, "frames -1", () => marker.ExtrapolatedFrames = -1);
    }

    [Fact]
    public void SliderControlledXpointsFollowTheirIds()
    {
        Marker marker = Restored();
        // A count of 2 allows slider ids 0..1, so id 2 is refused below.
        marker.SliderControlledXpointsCount = 2;
        var xpoint = new XPoint();
        var tooltip = new Xform3D();
        tooltip.SetRotAnglesDegs(0, 0, 90);
        marker.AddTemplateSliderControlledXpoint(1, xpoint);
        Fails(CompletionCodes.InvalidParameter, "no xpoint or no transform", () => marker.SliderControlledTooltip2MarkerXfGet(1));
        marker.AddTemplateSliderControlledTooltip2MarkerXf(1, new Xform3D());
        // The second transform for id 1 is the one returned: the 90-degree Z turn sends (1, 0, 0)
        // to (0, 1, 0).
        marker.AddTemplateSliderControlledTooltip2MarkerXf(1, tooltip);
        Near(new double[] { 0, 1, 0 }, marker.SliderControlledTooltip2MarkerXfGet(1).RotateLocation(new double[] { 1, 0, 0 }));
        Fails(CompletionCodes.InvalidParameter, "slider id 2 is outside 0..1", () => marker.AddTemplateSliderControlledXpoint(2, xpoint));

        marker.Identify(camera, Vectors("A", "B"));
        // Detected slider xpoints stay empty until MarkerSliderControlled is on. Identifying from
        // A alone empties them again.
        Assert.Empty(marker.DetectedSliderControlledXpointsGet());
        marker.MarkerSliderControlled = true;
        Assert.True(xpoint == marker.DetectedSliderControlledXpointsGet().Single());
        marker.Identify(camera, Vectors("A"));
        Assert.Empty(marker.DetectedSliderControlledXpointsGet());

        marker.RemoveTemplateSliderControlledTooltip2MarkerXf(1, tooltip);
        // Each removal succeeds once; a second removal of the same item is refused.
        Fails(CompletionCodes.InvalidParameter, "holds no transform", () => marker.RemoveTemplateSliderControlledTooltip2MarkerXf(1, tooltip));
        marker.RemoveTemplateSliderControlledXpoint(1, xpoint);
        Fails(CompletionCodes.InvalidParameter, "holds no xpoint", () => marker.RemoveTemplateSliderControlledXpoint(1, xpoint));
    }
}
