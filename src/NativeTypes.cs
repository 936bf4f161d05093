using System.Runtime.InteropServices;

/// <summary>
/// Result of every native call; anything but OK is an error whose text MTLastErrorString gives.
/// </summary>
internal enum mtCompletionCode
{
    OK = 0
}

/// <summary>
/// Thermal hazard of the last frame, as Camera.ThermalHazardCode reads it (the values of HazardCodes).
/// </summary>
internal enum mtMeasurementHazardCode
{
    None = 0,
    ThermalWarmup = 1
}

/// <summary>
/// A ray filled by Camera_InterpolatedRayGet: its origin, then its unit direction.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct CalibrationRay
{
    public double OriginX;
    public double OriginY;
    public double OriginZ;
    public double DirectionX;
    public double DirectionY;
    public double DirectionZ;
}

// Only pointers to these appear, in imports that nothing calls.
internal struct XPointType { }
internal struct CalibrationInfo { }
internal struct ValidationBuffer { }
internal struct Boundary { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }

namespace std
{
    internal struct exception { }
}

// The C++ runtime's start-up state of the module, as Module1's state fields hold it.
namespace CrtImplementationDetails
{
    internal class Progress
    {
        internal enum State
        {
            NotStarted,
            Started,
            Completed
        }
    }
}
