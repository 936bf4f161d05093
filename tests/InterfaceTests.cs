/*
 * Checks the fixed coolness value for each LightType and the stepping, ending and restarting of
 * MTEnumerator through a small subclass. The assembly-level attribute runs no tests in parallel,
 * so facts that read MT.LastError or the log file do not interleave.
 */
using MTInterfaceDotNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class InterfaceTests
{
    [Fact]
    public void LightCoolnessValueFollowsTheLightType()
    {
        Assert.Equal(0.0, MT.GetLightCoolnessValue(LightType.Incandescent));
        Assert.Equal(0.02, MT.GetLightCoolnessValue(LightType.Halogen));
        Assert.Equal(0.16, MT.GetLightCoolnessValue(LightType.SoftWhiteCFL_2700K));
        Assert.Equal(0.27, MT.GetLightCoolnessValue(LightType.SoftWhiteFluorescentTube_3000K));
        Assert.Equal(0.56, MT.GetLightCoolnessValue(LightType.CoolWhiteFluorescentTube_4100K));
        Assert.Equal(0.8, MT.GetLightCoolnessValue(LightType.DaylightFluorescentTube_6500K));
        Assert.Equal(0.82, MT.GetLightCoolnessValue(LightType.Sunlight));
        Assert.Equal(1.0, MT.GetLightCoolnessValue(LightType.DaylightCFL_7000K));
        // A value outside the enum is expected to give 0.0.
        Assert.Equal(0.0, MT.GetLightCoolnessValue((LightType)99));
    }

    /// <summary>
    /// Maps each index to ten times itself, so a count of 2 yields 0 then 10.
    /// </summary>
    private class Tens : MTEnumerator<int>
    {
        public Tens(int count) : base(count) { }

        protected override int GetAtIndex(int index)
        {
            return index * 10;
        }
    }

    [Fact]
    public void EnumeratorWalksEachIndexOnceAndStartsAgainOnReset()
    {
        var walk = new Tens(2);
        Assert.True(walk.MoveNext());
        Assert.Equal(0, walk.Current);
        Assert.True(walk.MoveNext());
        Assert.Equal(10, walk.Current);
        Assert.False(walk.MoveNext());
        // Past the end, MoveNext keeps returning false until Reset starts again at index 0.
        Assert.False(walk.MoveNext());
        walk.Reset();
        Assert.True(walk.MoveNext());
        Assert.Equal(0, walk.Current);
        Assert.False(new Tens(0).MoveNext());
    }
}
