namespace MTInterfaceDotNet
{
    /// <summary>
    /// The native completion codes, as Marker.ValidateTemplate returns them.
    /// </summary>
    public enum CompletionCodes
    {
        OK = 0,
        InvalidHandle = 1,
        NullPointer = 2,
        InvalidParameter = 3,
        FileError = 4,
        CalibrationError = 5,
        InvalidTemplate = 6
    }

    public enum HazardCodes
    {
        None = 0,
        ThermalWarmup = 1
    }

    /// <summary>
    /// Kinds of ambient light that MT.GetLightCoolnessValue maps to a coolness value.
    /// </summary>
    public enum LightType
    {
        Incandescent,
        Halogen,
        SoftWhiteCFL_2700K,
        SoftWhiteFluorescentTube_3000K,
        CoolWhiteFluorescentTube_4100K,
        DaylightFluorescentTube_6500K,
        Sunlight,
        DaylightCFL_7000K
    }
}
