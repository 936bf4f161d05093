/*
 * Declares the managed side of a large set of native calls as extern static methods, together with
 * a few static fields held at fixed addresses. Callers pass longs, plain values and pointers to
 * their own storage. Most calls return an mtCompletionCode, and their real results arrive
 * afterwards through those pointers, so a caller checks the code first and only then reads the out
 * slots. The longs returned by the *_New and *_NewAs calls have the same type as the leading
 * argument of the later calls in each family, so a value from one call is passed straight into the
 * next. Calls that return a plain int, double, long or bool carry no status code.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using CrtImplementationDetails;

/// <summary>
/// Every member is static and every method is extern, so the class is never instantiated: callers
/// name Module1 directly, and the only managed state is the block of fixed-address fields at the
/// top. The method bodies exist only on the native side. Changing a parameter's type, order or
/// marshaling attribute here changes what the native code receives, and the compiler has nothing to
/// check that change against.
/// </summary>
internal class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static value-type field at one address for its whole
    /// lifetime, so a pointer taken to it stays valid without fixed or pinning; every field in this
    /// block carries the same attribute. CurrentState, PendingState, PreviousState and LastState
    /// share the Progress.State type, so one can be copied into another by plain assignment.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress.State CurrentState;
    /// <summary>
    /// A C# bool occupies one byte, so code that reads this field through its fixed address sees a
    /// single byte, the same one-byte form that the MarshalAs(U1) parameters below use.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsBusy;
    [FixedAddressValueType]
    internal static Progress.State PendingState;
    [FixedAddressValueType]
    internal static Progress.State PreviousState;
    /// <summary>
    /// A 32-bit signed counter. In the default unchecked context, incrementing it at 2147483647
    /// wraps to -2147483648 instead of throwing, so a test such as RetryCount &gt; limit can turn
    /// false again after enough increments.
    /// </summary>
    [FixedAddressValueType]
    internal static int RetryCount;
    /// <summary>
    /// Has its own fixed address, separate from RetryCount, so the two counters can be read or
    /// reset independently; it wraps the same way from 2147483647 to -2147483648 under unchecked
    /// arithmetic.
    /// </summary>
    [FixedAddressValueType]
    internal static int ErrorCount;
    [FixedAddressValueType]
    internal static Progress.State LastState;
    /// <summary>
    /// Unsigned 64-bit, so it can never hold a negative size; decrementing it at 0 in unchecked
    /// code wraps to 18446744073709551615 rather than giving -1.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Each element it points at is a delegate*&lt;void&gt;, a function pointer to a parameterless
    /// void method, so this field can mark the first slot of a contiguous run of such pointers.
    /// Like any static pointer it starts as null.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// Has the same pointer type as __onexitbegin_app_domain. C# pointer subtraction divides by the
    /// element size, so if the two marked the ends of one run 64 bytes apart with 8-byte pointers,
    /// end minus begin would give 8 entries, not 64.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType]
    internal static int Flags;
    /// <summary>
    /// An untyped pointer that starts as null like any static pointer. Because void* carries no
    /// element type or length, code that reads or writes through it must get the size from
    /// somewhere else, and any release has to match how the memory was obtained.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* TempBuffer;

    /// <summary>
    /// Bound to the Windows DecodePointer in KERNEL32, which reverses EncodePointer for the current
    /// process. The ReliabilityContract promises that the call does not corrupt state and succeeds,
    /// so it may run inside a constrained execution region, such as cleanup code that must not
    /// fail.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* Ptr);
    /// <summary>
    /// Bound to the Windows EncodePointer. The value it returns is not the raw address and must go
    /// back through DecodePointer in the same process before it is used as a pointer.
    /// SuppressUnmanagedCodeSecurity skips the stack walk for unmanaged code permission on each
    /// call, which matters for calls that run often; every declaration below carries it too.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* Ptr);
    /// <summary>
    /// Takes a leading long, a byte, a short buffer and two shorts. The short* carries no length,
    /// so the two short values are the only size information sent with it. SetLastError = true
    /// makes the runtime save the thread's last Win32 error right after the call, so
    /// Marshal.GetLastWin32Error sees this call's value even if later runtime work changes it.
    /// Cdecl makes the caller clean up the arguments. Nearly every declaration below repeats both
    /// settings.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode ShrinkImageBy4(long p0, byte p1, short* p2, short p3, short p4);
    /// <summary>
    /// Has the shape of the C memmove: destination, source, byte count as ulong, and a pointer
    /// return. With standard memmove semantics the count is in bytes, not elements, so moving 10
    /// doubles needs 80 (10 × 8). Both pointers must refer to unmanaged or pinned memory for the
    /// whole call.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);
    /// <summary>
    /// Writes one int through p1 and reports success in the return value. Read p1 only after the
    /// code says the call succeeded, because the signature defines no value for p1 on failure. The
    /// address of a local, as in int n; Camera_FramesGrabbedGet(c, &amp;n);, needs no pinning,
    /// because locals do not move.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FramesGrabbedGet(long p0, int* p1);
    /// <summary>
    /// Passes an untyped pointer and an int. void* carries neither size nor element type, so if the
    /// int is the length, it must agree with the buffer actually supplied: a 256-byte buffer goes
    /// with 256, and a larger number would let the callee reach past the end.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FeatureDataSet(long p0, void* p1, int p2);
    /// <summary>
    /// void** means the callee writes an address into the caller's slot, not data. The caller gets
    /// no buffer of its own here, and the int written through p2 is the only size information that
    /// comes back with that address.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_FeatureDataAccessGet(long p0, void** p1, int* p2);
    /// <summary>
    /// The bool is marshaled as one byte (U1) instead of the default four-byte Win32 BOOL, so the
    /// native side receives exactly one byte. Without the attribute the argument it sees would
    /// change size. Every bool parameter with this attribute below follows the same rule.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_FeatureDataCaptureEnabledSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    /// <summary>
    /// In C# a bool* points to a single byte, which matches the one-byte form used by the Set
    /// counterpart. Pass the address of a local bool, as in bool on;
    /// Camera_FeatureDataCaptureEnabledGet(c, &amp;on);.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FeatureDataCaptureEnabledGet(long p0, bool* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_LastFrameTemperatureRateSet(long p0, double p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_LastFrameTemperatureRateGet(long p0, double* p1);
    /// <summary>
    /// Follows the Set-by-value, Get-by-pointer shape that the rate pair above also uses. The Set's
    /// double travels as an ordinary argument, while the Get needs an 8-byte writable double, such
    /// as a local whose address is taken with &amp;.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Camera_LastFrameTemperatureSet(long p0, double p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_LastFrameTemperatureGet(long p0, double* p1);
    /// <summary>
    /// The time comes back through a double pointer rather than as the return value, because the
    /// return carries the mtCompletionCode. MTTimeSecs near the end of the class returns its double
    /// directly and so gives no status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FrameMTTimeSecsGet(long p0, double* p1);
    /// <summary>
    /// Three ints and a short value. A short holds -32768 to 32767, so an int such as 40000 cast to
    /// short wraps to -25536 (40000 − 65536) before the native side sees it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_PixelSet(long p0, int p1, int p2, int p3, short p4);
    /// <summary>
    /// The …3 variants differ from their plain twins by extra arguments: here and in the image
    /// getters below, one more byte buffer. Triangulate3 adds two ints, UpdateCalibrationFile3 adds
    /// two doubles, and XPDebugAccess3 adds one more XPointType pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_ImagesSet3(long p0, byte* p1, byte* p2, byte* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_ImagesSet(long p0, byte* p1, byte* p2);
    /// <summary>
    /// Five ints describe the request and one byte* receives the data. The byte pointer carries no
    /// length, so the caller must size the buffer from the int arguments. If two of them were a
    /// width and height at one byte per pixel, 640 by 480 would need 307200 bytes.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_PixelsGet(long p0, int p1, int p2, int p3, int p4, int p5, byte* p6);
    /// <summary>
    /// At 24 bits per pixel each pixel takes 3 bytes, so a buffer for w × h pixels needs 3wh bytes:
    /// 320 × 240 gives 230400. A buffer sized at one byte per pixel would hold only a third of
    /// that.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_24BitHalfSizeImagesGet3(long p0, byte* p1, byte* p2, byte* p3);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_24BitHalfSizeImagesGet(long p0, byte* p1, byte* p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_HalfSizeImagesGet3(long p0, byte* p1, byte* p2, byte* p3);
    /// <summary>
    /// If half size means half the width and half the height, each buffer is a quarter of the full
    /// image: 640 × 480 becomes 320 × 240, which is 76800 pixels instead of 307200.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_HalfSizeImagesGet(long p0, byte* p1, byte* p2);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_24BitImagesGet3(long p0, byte* p1, byte* p2, byte* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_24BitImagesGet(long p0, byte* p1, byte* p2);
    /// <summary>
    /// Each byte* is a separate caller buffer with no length attached. When a buffer comes from a
    /// managed array, a fixed statement must hold it in place for the whole call so the garbage
    /// collector cannot move it during the copy; fixed (byte* a = x, b = y, d = z) pins all three
    /// at once.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_ImagesGet3(long p0, byte* p1, byte* p2, byte* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_ImagesGet(long p0, byte* p1, byte* p2);
    /// <summary>
    /// Returns void, unlike most calls here, so no mtCompletionCode reports how it went. Any
    /// problem can only show up through later calls or through the last-error value that
    /// SetLastError saves.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void RaySet(long p0, long p1);
    /// <summary>
    /// Takes a single untyped address and returns nothing. Its parameter has the same void* type
    /// that AllocateBuffer and AllocateMemory return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ReleaseBuffer(void* p0);
    /// <summary>
    /// XPointType must be an unmanaged struct, because C# allows pointers only to unmanaged types.
    /// This form takes three struct pointers and an int, and the plain form below takes two; each
    /// pointer needs caller storage large enough for whatever the native side writes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_XPDebugAccess3(long p0, int* p1, XPointType* p2, XPointType* p3, XPointType* p4, int p5);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_XPDebugAccess(long p0, int* p1, XPointType* p2, XPointType* p3, int p4);
    /// <summary>
    /// Carries no DllImport, unlike the declarations around it; PreserveSig keeps the native return
    /// value as the method's direct return. The ulong size cannot be negative: casting int -1 to
    /// ulong gives 18446744073709551615, so a signed size has to be checked before it is converted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* AllocateBuffer(ulong p0);
    /// <summary>
    /// Returns nothing, so the caller has no status to check after handing an address to it. The
    /// declaration accepts any void*, whether it came from TempBuffer, AllocateBuffer or
    /// AllocateMemory, and has no type check to tell these apart.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// No status code: the returned pointer is all the caller gets back, so it must be tested for
    /// null before anything is written through it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(ulong p0);
    /// <summary>
    /// Two doubles and a short go in, and one CalibrationRay struct comes out through p4. That
    /// pointer must address caller storage, such as a local: CalibrationRay ray;
    /// Camera_InterpolatedRayGet(c, p1, p2, p3, &amp;ray);.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_InterpolatedRayGet(long p0, double p1, double p2, short p3, CalibrationRay* p4);
    /// <summary>
    /// The Camera_ form takes the leading long, while Cameras_ImageGammaValueSet further down takes
    /// only the double. Only this form is tied to one particular long value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_ImageGammaValueSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_ImageGammaValueGet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Camera_IsImageGammaCorrectionEnabledSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_IsImageGammaCorrectionEnabledGet(long p0, bool* p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_HistogramEqualizeImagesSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_HistogramEqualizeImagesGet(long p0, bool* p1);
    /// <summary>
    /// Returns a raw char pointer, not a string. new string(p) copies bytes up to the first zero
    /// byte, and the copy must be made before anything can change the memory behind p. Test for
    /// null first, because new string((sbyte*)null) gives an empty string rather than failing.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* MTHazardCodeString(mtMeasurementHazardCode p0);
    /// <summary>
    /// Returns the mtMeasurementHazardCode itself, with no mtCompletionCode, so a failed call
    /// cannot be told apart from a real code by its return alone. The result has exactly the
    /// parameter type that MTHazardCodeString takes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtMeasurementHazardCode Camera_LastFrameThermalHazard(long p0);
    /// <summary>
    /// Set passes the flag as one byte, and Get writes one byte into a C# bool, so both directions
    /// use the same layout. An int-sized field in place of the bool for Get would have three of its
    /// bytes left unwritten.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_TriggerModeSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_TriggerModeGet(long p0, bool* p1);
    /// <summary>
    /// A one-byte bool followed by two doubles. The U1 attribute fixes the size of the first
    /// argument, and therefore what the native side reads in the positions after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_TransmitSignal(long p0, [MarshalAs(UnmanagedType.U1)] bool p1, double p2, double p3);
    /// <summary>
    /// Each of these three getters writes one double through its pointer in its own call. Nothing
    /// in the signatures ties two separate calls to the same frame, so values read between frame
    /// grabs can describe different frames.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FrameEmbeddedExposureGet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FrameEmbeddedGainFGet(long p0, double* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_FrameEmbeddedShutterMsecsGet(long p0, double* p1);
    /// <summary>
    /// Set takes the index by value and Get writes it through an int pointer, the pattern used by
    /// every int setting in this class.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HdrFrameIndexInCycleSet(long p0, int p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_HdrFrameIndexInCycleGet(long p0, int* p1);
    /// <summary>
    /// Both the register number and the value are uint, so values of 2147483648 and above pass
    /// unchanged. Going through int first would need an unchecked cast, for example (uint)(-1) is
    /// 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_CameraRegisterSet(long p0, uint p1, uint p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_CameraRegisterGet(long p0, uint p1, uint* p2);
    /// <summary>
    /// Has the same (long) shape as Cameras_GrabFrame further down; only the prefix tells them
    /// apart, so swapping one for the other still compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_GrabFrame(long p0);
    /// <summary>
    /// Four separate double pointers, each needing its own 8-byte slot. Passing the same address
    /// twice would let the later write overwrite the earlier one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_OpticalCenterGet(long p0, double* p1, double* p2, double* p3, double* p4);
    /// <summary>
    /// The serial comes back as an int, while Cameras_SerialNumbersGet further down fills a byte
    /// buffer; ToString() on this int gives its decimal digits.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_SerialNumberGet(long p0, int* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_MiddleSensorEnabledSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_MiddleSensorEnabledGet(long p0, bool* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_NumofSensorsGet(long p0, int* p1);
    /// <summary>
    /// Each of these two calls writes a single int, while Camera_ResolutionGet below writes two
    /// ints in one call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_CalibrationYResGet(long p0, int* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_CalibrationXResGet(long p0, int* p1);
    /// <summary>
    /// Writes two ints in one call. If these are a width and a height and Camera_BitsPerPixelGet
    /// gives the bits per pixel, a frame needs w * h * bits / 8 bytes: 1024 × 768 at 8 bits gives
    /// 786432. Doing that multiplication in long avoids overflow on large values.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_ResolutionGet(long p0, int* p1, int* p2);
    /// <summary>
    /// A uint out value, so it cannot be negative. Copying it into an int turns values above
    /// 2147483647 negative, for example 3000000000 becomes -1294967296.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_SecondsFromPowerupGet(long p0, uint* p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_FirmwareVersionGet(long p0, int* p1, int* p2, int* p3, int* p4);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_MainBoardInfoGet(long p0, int* p1);
    /// <summary>
    /// Two int out slots filled in one call, each needing its own local.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_SensorBoardInfoGet(long p0, int* p1, int* p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_BitsPerPixelGet(long p0, int* p1);
    /// <summary>
    /// Returns a plain int rather than an mtCompletionCode, so the result is not a status of that
    /// enum. The caller supplies the sbyte* buffer, and the int is the only size that travels with
    /// it, for example stackalloc sbyte[64] paired with 64; Camera_DriverNameGet and
    /// Camera_CalibrationFilePathGet have the same shape.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int Camera_ModelNameGet(long p0, sbyte* p1, int p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int Camera_DriverNameGet(long p0, sbyte* p1, int p2);
    /// <summary>
    /// An int and three double pointers. As with every bare double*, the callee gets no count, so
    /// each pointer must cover as many doubles as the native side writes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_ProjectionOnImage(long p0, int p1, double* p2, double* p3, double* p4);
    /// <summary>
    /// Takes two more ints than Camera_Triangulate, and both forms write their results through the
    /// last two double pointers rather than through the return.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_Triangulate3(long p0, double p1, double p2, double p3, double p4, int p5, int p6, double* p7, double* p8);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_Triangulate(long p0, double p1, double p2, double p3, double p4, double* p5, double* p6);
    /// <summary>
    /// An array of CalibrationInfo structs goes in through p1, with an int beside it, and a
    /// separate int comes back through p3. Only p2 limits how far the callee may write into p1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_CalibrationInfo(long p0, CalibrationInfo* p1, int p2, int* p3);
    /// <summary>
    /// Takes a byte string in place of the leading long, so it needs no value from Camera_New. The
    /// string has to stay in place for the call, for example from a fixed byte array.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_CalibrationFileInfo(sbyte* p0, CalibrationInfo* p1, int p2, int* p3);
    /// <summary>
    /// Eight doubles, a byte string and three bools, each bool marshaled as one byte. Without U1
    /// each would travel as a four-byte value, and the native side would see different argument
    /// sizes in the last three positions.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_UpdateCalibrationFile3(long p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8, sbyte* p9, [MarshalAs(UnmanagedType.U1)] bool p10, [MarshalAs(UnmanagedType.U1)] bool p11, [MarshalAs(UnmanagedType.U1)] bool p12);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_UpdateCalibrationFile(long p0, double p1, double p2, double p3, double p4, double p5, double p6, sbyte* p7, [MarshalAs(UnmanagedType.U1)] bool p8, [MarshalAs(UnmanagedType.U1)] bool p9, [MarshalAs(UnmanagedType.U1)] bool p10);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_CalibrationLoadedGet(long p0, bool* p1);
    /// <summary>
    /// Same shape as Camera_ModelNameGet: a caller buffer, an int that is the only size sent with
    /// it, and a plain int return rather than a status.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int Camera_CalibrationFilePathGet(long p0, sbyte* p1, int p2);
    /// <summary>
    /// LoadCalibrationFile takes a byte string and a one-byte bool, while LoadCalibration takes
    /// just the byte string. If the string is read as a C string it needs a trailing zero byte:
    /// Encoding.ASCII.GetBytes(path) does not add one, so one extra byte has to be appended.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_LoadCalibrationFile(long p0, sbyte* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_LoadCalibration(long p0, sbyte* p1);
    /// <summary>
    /// Set and Get take the same trailing int in the same position, so checking a written value
    /// means calling Get with the same int that was passed to Set. The exposure, gain and shutter
    /// pairs below follow this shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_HdrCycledExposureSet(long p0, double p1, int p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_HdrCycledExposureGet(long p0, double* p1, int p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HdrCycledGainSet(long p0, double p1, int p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_HdrCycledGainGet(long p0, double* p1, int p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HdrCycledShutterSet(long p0, double p1, int p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_HdrCycledShutterGet(long p0, double* p1, int p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_LuxPerPixelUnitGet(long p0, double* p1);
    /// <summary>
    /// Two doubles go in by value in one call, and Get writes both into separate slots.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_MinMaxAllowedExposureForShortCycleHdrModeSet(long p0, double p1, double p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_MinMaxAllowedExposureForShortCycleHdrModeGet(long p0, double* p1, double* p2);
    /// <summary>
    /// An int threshold set by value and read back through an int pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_LockedMarkersNotDetectedFramesThresholdSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_LockedMarkersNotDetectedFramesThresholdGet(long p0, int* p1);
    /// <summary>
    /// The camera form takes a double, while Cameras_HdrMinLuxSet further down takes an int. Only
    /// this form keeps fractions: passing 12.7 to the Cameras form needs a cast that truncates to
    /// 12.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HdrMinLuxSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_HdrMinLuxGet(long p0, double* p1);
    /// <summary>
    /// An int length. If the trailing ints of the HdrCycled calls above index into this cycle
    /// counting from zero, a length of 3 allows indexes 0 to 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Camera_HdrCycleLengthSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_HdrCycleLengthGet(long p0, int* p1);
    /// <summary>
    /// A pair of one-byte bool Set/Get calls; HdrEnabled just below has the same shape.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HdrShortCycleSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_HdrShortCycleGet(long p0, bool* p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_HdrEnabledSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_HdrEnabledGet(long p0, bool* p1);
    /// <summary>
    /// Two longs and two ints; the custom variant just below replaces the last int with a double
    /// pointer, and the plain one drops it. The double* carries no count, so the caller must supply
    /// as many doubles as the native side reads.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_HDRLightCoolnessAdjustFromColorVector(long p0, long p1, int p2, int p3);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_LightCoolnessAdjustFromCustomColorVector(long p0, long p1, int p2, double* p3);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_LightCoolnessAdjustFromColorVector(long p0, long p1, int p2);
    /// <summary>
    /// Set and Get share the trailing int, like the HdrCycled pairs. The Cameras_ versions further
    /// down take the same double and int but no leading long.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_HDRLightCoolnessSet(long p0, double p1, int p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_HDRLightCoolnessGet(long p0, double* p1, int p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Camera_LightCoolnessSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_LightCoolnessGet(long p0, double* p1);
    /// <summary>
    /// Uses an int rather than a bool, so it can carry more than two states; 0 and 1 are not the
    /// only values the signature allows.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_AutoExposureSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_AutoExposureGet(long p0, int* p1);
    /// <summary>
    /// A double set by value and read back through a double pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_ThermalWarningSensitivitySet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_ThermalWarningSensitivityGet(long p0, double* p1);
    /// <summary>
    /// The camera limiters take the leading long, while Cameras_GainFLimiterSet and
    /// Cameras_ShutterMsecsLimiterSet further down take only the double.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_GainFLimiterSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_GainFLimiterGet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Camera_ShutterMsecsLimiterSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_ShutterMsecsLimiterGet(long p0, double* p1);
    /// <summary>
    /// Reading ExposureMinGet and ExposureMaxGet first lets a caller clamp a value before
    /// Camera_ExposureSet, for example Math.Clamp(v, min, max) with min 0.1 and max 0.9 turns 1.2
    /// into 0.9. The shutter and gain Min/Max getters below allow the same.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_ExposureMaxGet(long p0, double* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_ExposureMinGet(long p0, double* p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Camera_ExposureSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_ExposureGet(long p0, double* p1);
    /// <summary>
    /// Max and Min come back through separate pointers; the value passed to ShutterMsecsSet goes in
    /// by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_ShutterMsecsMaxGet(long p0, double* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Camera_ShutterMsecsMinGet(long p0, double* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_ShutterMsecsSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_ShutterMsecsGet(long p0, double* p1);
    /// <summary>
    /// GainFMax and GainFMin bound the value passed to Camera_GainFSet, while GainDBGet has its own
    /// pointer and no matching Set.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_GainFMaxGet(long p0, double* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_GainFMinGet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Camera_GainDBGet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_GainFSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_GainFGet(long p0, double* p1);
    /// <summary>
    /// Four int out slots, like Camera_FirmwareVersionGet. MTVersionGetEx further down has the same
    /// four slots but returns void and takes no leading long.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Camera_VideoLibraryVersionGet(long p0, int* p1, int* p2, int* p3, int* p4);
    /// <summary>
    /// Returns the long that the Camera_ calls take as their first argument, and Camera_Free takes
    /// the same type. The return is not an mtCompletionCode, so the long itself is all the caller
    /// gets back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long Camera_New(sbyte* p0, int p1);
    /// <summary>
    /// Takes a plain int with no leading long, so it is not tied to any one camera value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_NumberOfProcessorsSet(int p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_NumberOfProcessorsGet(int* p0);
    /// <summary>
    /// Writes a single bool through a pointer and takes no leading long.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_CustomCoolnessLoaded(bool* p0);
    /// <summary>
    /// The Cameras_ gamma, gamma-correction and histogram calls here mirror the Camera_ ones above
    /// without the leading long; their bool Set parameters are also marshaled as one byte.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Cameras_ImageGammaValueSet(double p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_ImageGammaValueGet(double* p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_IsImageGammaCorrectionEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cameras_IsImageGammaCorrectionEnabledGet(bool* p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_HistogramEqualizeImagesSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_HistogramEqualizeImagesGet(bool* p0);
    /// <summary>
    /// The Set returns a status, but Cameras_HDRLightCoolness returns the double directly, so a
    /// failed read cannot be told apart from a real value by its return.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Cameras_HDRLightCoolnessSet(double p0, int p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern double Cameras_HDRLightCoolness(int p0);
    /// <summary>
    /// Cameras_LightCoolness returns its double with no status, unlike Camera_LightCoolnessGet,
    /// which writes through a pointer and returns a code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_LightCoolnessSet(double p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double Cameras_LightCoolness();
    /// <summary>
    /// Takes an int, unlike Camera_HdrMinLuxSet, so fractional values are cut off by the cast
    /// before the call: 7.9 becomes 7.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_HdrMinLuxSet(int p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_HdrMinLuxGet(int* p0);
    /// <summary>
    /// Returns a double with no status, so the value it gives is all the caller gets back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern double Cameras_ShutterMsecsLimiterDefault();
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cameras_GainFLimiterSet(double p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_GainFLimiterGet(double* p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_ShutterMsecsLimiterSet(double p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_ShutterMsecsLimiterGet(double* p0);
    /// <summary>
    /// Returns a bare int with no status code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Cameras_LastI();
    /// <summary>
    /// Three longs by value and no pointer, so this Get cannot hand back a new long: it can only
    /// work with longs the caller already holds, for example one from Xform3D_New. The same holds
    /// for every XfGet below whose arguments are all longs.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cameras_Camera2CameraXfGet(long p0, long p1, long p2);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_Camera2Camera0XfSet(long p0, long p1);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_Camera2Camera0XfGet(long p0, long p1);
    /// <summary>
    /// Returns a long of the same type that Camera_New returns.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern long Cameras_FailedCamera();
    /// <summary>
    /// Fills a byte buffer; the second argument is a long, not an int, so a size held in an int has
    /// to be widened, which keeps its value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_SerialNumbersGet(sbyte* p0, long p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cameras_GrabFrame(long p0);
    /// <summary>
    /// Takes a long and returns an int with no status code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Cameras_CameraIndex(long p0);
    /// <summary>
    /// Takes a byte string and returns an int directly.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MTnumCapFilters(sbyte* p0);
    /// <summary>
    /// Cameras_Count returns an int with no status. With Cameras_ItemGet, if the items are numbered
    /// from zero, the indexes run from 0 to Cameras_Count() − 1: 0, 1, 2 for a count of 3.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int Cameras_Count();
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_ItemGet(int p0, long* p1);
    /// <summary>
    /// Takes a byte string; if it is read as a C string it needs a trailing zero byte and must stay
    /// in place for the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cameras_AttachAvailableCameras(sbyte* p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cameras_RestoreLightCoolnessCoefficients(sbyte* p0);
    /// <summary>
    /// Returns void, so it gives no status after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Cameras_Detach();
    /// <summary>
    /// Writes two separate out values, a long and a double, matching the long and double that
    /// Collection_Add takes.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Collection_Item(long p0, int p1, long* p2, double* p3);
    /// <summary>
    /// Restore and Store share one shape: two longs and a byte string. The string must stay in
    /// place for each call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_RestoreTemplate(long p0, long p1, sbyte* p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_StoreTemplate(long p0, long p1, sbyte* p2);
    /// <summary>
    /// Returns only a status; the single long goes in by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Cloud_ValidateTemplate(long p0);
    /// <summary>
    /// A one-byte bool Set and a bool* Get.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_IsCloudRegisteringSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_IsCloudRegisteringGet(long p0, bool* p1);
    /// <summary>
    /// The Set takes a second long by value, and the Get writes one through a long pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Cloud_ReferenceCloudHandleSet(long p0, long p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Cloud_ReferenceCloudHandleGet(long p0, long* p1);
    /// <summary>
    /// Set and Get have the same (long, long) shape, so the Get cannot return a new long; it can
    /// only work with the second long the caller already holds.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_Tooltip2CloudXfSet(long p0, long p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_Tooltip2CloudXfGet(long p0, long p1);
    /// <summary>
    /// Unlike the XfGet calls with all-long arguments, this one writes a long through p3, so the
    /// caller receives a value it did not pass in. Cloud2ReferenceXfGet and Cloud2CameraXfGet below
    /// have the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cloud_Tooltip2ReferenceXfGet(long p0, long p1, long p2, long* p3);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cloud_Cloud2ReferenceXfGet(long p0, long p1, long p2, long* p3);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cloud_Cloud2CameraXfGet(long p0, long p1, long p2, long* p3);
    /// <summary>
    /// Two longs by value, status only.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_ResetIdentifiedXPoints(long p0, long p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_RemoveTemplateXPoint(long p0, long p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Cloud_AddTemplateXPoint(long p0, long p1);
    /// <summary>
    /// Writes one long through p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Cloud_TemplateXPointsGet(long p0, long* p1);
    /// <summary>
    /// The Cloud_ coefficient takes the leading long, while Clouds_JitterFilterCoefficientSet below
    /// takes only the double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Cloud_JitterFilterCoefficientSet(long p0, double p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Cloud_JitterFilterCoefficientGet(long p0, double* p1);
    /// <summary>
    /// NameSet takes a byte string; NameGet fills a caller buffer with an int beside it and writes
    /// a separate int through p3, so the buffer's size and the int coming back travel in different
    /// arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Cloud_NameSet(long p0, sbyte* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_NameGet(long p0, sbyte* p1, int p2, int* p3);
    /// <summary>
    /// Three longs and a one-byte bool; the bool sits between longs, so its U1 size affects what
    /// the native side expects in that position.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Cloud_IdentifiedXPointsGet(long p0, long p1, [MarshalAs(UnmanagedType.U1)] bool p2, long p3);
    /// <summary>
    /// Writes one bool through p2, and WasIdentifiedGet below has the same shape.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_CloudWasIdentifiedInRefSpaceGet(long p0, long p1, bool* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Cloud_WasIdentifiedGet(long p0, long p1, bool* p2);
    /// <summary>
    /// NewAs takes a long and returns one; Cloud_New takes nothing. Both returns are raw longs with
    /// no status code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long Cloud_NewAs(long p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern long Cloud_New();
    /// <summary>
    /// Takes a byte string and returns a status; the string must stay in place for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Clouds_LoadTemplates(sbyte* p0);
    /// <summary>
    /// An array of ValidationBuffer structs with an int beside it and an int written back through
    /// p2; p1 must cover at least as many structs as the int allows.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Clouds_Validate(ValidationBuffer* p0, int p1, int* p2);
    /// <summary>
    /// Takes a long by value and returns a status.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Clouds_ProcessFrame(long p0);
    /// <summary>
    /// A one-byte bool Set and a bool* Get with no leading long.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Clouds_AutoAdjustCam2CamRegistrationSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Clouds_AutoAdjustCam2CamRegistrationGet(bool* p0);
    /// <summary>
    /// An int set by value and read back through an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Clouds_JitterFilterHistoryLengthSet(int p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Clouds_JitterFilterHistoryLengthGet(int* p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Clouds_JitterFilterCoefficientSet(double p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Clouds_JitterFilterCoefficientGet(double* p0);
    /// <summary>
    /// JitterFilterEnabled returns its bool directly with a one-byte return marshal. Without
    /// [return: MarshalAs(U1)] the runtime would read the return as a four-byte BOOL, and stray
    /// upper bytes could turn a false into true. The Set returns void, so it reports nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Clouds_JitterFilterEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Clouds_JitterFilterEnabled();
    /// <summary>
    /// Set, DefaultGet and Get form a trio: reading DefaultGet into a local before Set lets a
    /// caller restore the starting value later by passing it back to Set.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Clouds_TemplateMatchToleranceMMSet(double p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Clouds_TemplateMatchToleranceMMDefaultGet(double* p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Clouds_TemplateMatchToleranceMMGet(double* p0);
    /// <summary>
    /// One long by value and a status; TemplatesCloudsGet takes one long and IdentifiedCloudsGet
    /// two.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Clouds_TemplatesCloudsGet(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Clouds_IdentifiedCloudsGet(long p0, long p1);
    /// <summary>
    /// Takes a long by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Clouds_AddTemplate(long p0);
    /// <summary>
    /// Clouds_TemplatesCount returns a bare int. If TemplateItemGet is numbered from zero, its
    /// valid indexes run from 0 to that count − 1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Clouds_TemplateItemGet(int p0, long* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int Clouds_TemplatesCount();
    /// <summary>
    /// Takes nothing and returns a status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Clouds_ClearTemplates();
    /// <summary>
    /// Returns a bare int with no status code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Collection_Count(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Collection_Clear(long p0);
    /// <summary>
    /// Takes a long and a double, the same pair that Collection_Item writes back.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Collection_Add(long p0, long p1, double p2);
    /// <summary>
    /// Returns the double directly, so an out-of-range index gives no status.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double Collection_Double(long p0, int p1);
    /// <summary>
    /// Returns a 64-bit long despite its name; storing the result in an int truncates anything
    /// above 2147483647.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long Collection_Int(long p0, int p1);
    /// <summary>
    /// An int index and status only.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Collection_Remove(long p0, int p1);
    /// <summary>
    /// Returns a raw long with no status; Collection_Free takes the same type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern long Collection_New();
    /// <summary>
    /// Same two-longs-and-string shape as the Cloud_ and Marker_ template calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Facet_RestoreTemplate(long p0, long p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Facet_StoreTemplate(long p0, long p1, sbyte* p2);
    /// <summary>
    /// The AndGetXf variant takes an extra long after the double; since that long goes in by value,
    /// it can only refer to a value the caller already holds.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Facet_SetTemplateVectorsFromSamples(long p0, long p1, double p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Facet_SetTemplateVectorsFromSamplesAndGetXf(long p0, long p1, double p2, long p3);
    /// <summary>
    /// One long in, status out.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Facet_ValidateTemplateVectors(long p0);
    /// <summary>
    /// An array of longs with an int beside it, and a bool written back through p4. The int is the
    /// only limit the callee gets on p2.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Facet_Identify(long p0, long p1, long* p2, int p3, bool* p4);
    /// <summary>
    /// Three longs by value, so nothing new comes back through the arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Facet_Facet2CameraXfGet(long p0, long p1, long p2);
    /// <summary>
    /// Writes doubles through p2 with no count given, so the caller must size the buffer for
    /// whatever the native side writes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Facet_IdentifiedXPointsGet(long p0, long p1, double* p2);
    /// <summary>
    /// Writes one bool through p2.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Facet_WasIdentifiedGet(long p0, long p1, bool* p2);
    /// <summary>
    /// Writes a single double through p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Facet_IdentifiedMatchRMSEGet(long p0, long p1, double* p2);
    /// <summary>
    /// A bare double* with no count, so the caller's buffer must be as large as the native write.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Facet_MeasuredPositionsGet(long p0, double* p1);
    /// <summary>
    /// Three longs by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Facet_IdentifiedVectorsGet(long p0, long p1, long p2);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Facet_TemplatePositionsGet(long p0, double* p1);
    /// <summary>
    /// Set and Get share the (long, long, long) shape.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Facet_TemplateVectorsSet(long p0, long p1, long p2);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Facet_TemplateVectorsGet(long p0, long p1, long p2);
    /// <summary>
    /// NewAs takes a long, and Facet_New takes nothing; both return raw longs that Facet_Free
    /// accepts.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern long Facet_NewAs(long p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern long Facet_New();
    /// <summary>
    /// The Free calls cover Xform3D, Vector, Persistence, XPoint, Marker, Facet, Collection and
    /// Camera, each taking the long type returned by the matching *_New in this class. Nothing here
    /// marks a long as spent, so the managed side itself has to stop using a value once it has been
    /// freed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Xform3D_Free(long p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Vector_Free(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Persistence_Free(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode XPoint_Free(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_Free(long p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Facet_Free(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Collection_Free(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Camera_Free(long p0);
    /// <summary>
    /// Add and Remove share the (long, int, long) shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Marker_RemoveTemplateSliderControlledTooltip2markerXf(long p0, int p1, long p2);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Marker_AddTemplateSliderControlledTooltip2markerXf(long p0, int p1, long p2);
    /// <summary>
    /// Add and Remove share the same shape as the tooltip pair above.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_RemoveTemplateSliderControlledXpoint(long p0, int p1, long p2);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_AddTemplateSliderControlledXpoint(long p0, int p1, long p2);
    /// <summary>
    /// Writes a long through p2.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_TemplateSliderControlledXpointsGet(long p0, int p1, long* p2);
    /// <summary>
    /// Writes one long through p3.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_SliderControlledTooltip2ReferenceXfGet(long p0, long p1, long p2, long* p3);
    /// <summary>
    /// Three arguments by value, so it can only work with the long the caller already holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Marker_SliderControlledTooltip2MarkerXfGet(long p0, int p1, long p2);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_DetectedSliderControlledXpointsGet(long p0, long p1);
    /// <summary>
    /// An int and a bool written through p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Marker_IsSliderControlledXpointDetected(long p0, int p1, bool* p2);
    /// <summary>
    /// A one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_MarkerSliderControlledSet(long p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_MarkerSliderControlledGet(long p0, bool* p1);
    /// <summary>
    /// Writes one double.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_SliderControlledXpointFractionGet(long p0, int p1, double* p2);
    /// <summary>
    /// Writes one int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_SliderControlledXpointControlPointsCountGet(long p0, int p1, int* p2);
    /// <summary>
    /// An int count set by value; its Get writes through an int pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_SliderControlledXpointsCountSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_SliderControlledXpointsCountGet(long p0, int* p1);
    /// <summary>
    /// Same template Restore/Store shape as the Cloud_ and Facet_ ones.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_RestoreTemplate(long p0, long p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_StoreTemplate(long p0, long p1, sbyte* p2);
    /// <summary>
    /// One long, status only.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_ValidateTemplate(long p0);
    /// <summary>
    /// An array of longs with an int beside it and a long by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_Identify(long p0, long p1, long* p2, int p3, long p4);
    /// <summary>
    /// The Set takes a long by value, and the Get writes one through a long pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_ReferenceMarkerHandleSet(long p0, long p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Marker_ReferenceMarkerHandleGet(long p0, long* p1);
    /// <summary>
    /// The Get has the same (long, long) shape as the Set, so it returns nothing new through its
    /// arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Marker_Tooltip2MarkerXfSet(long p0, long p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Marker_Tooltip2MarkerXfGet(long p0, long p1);
    /// <summary>
    /// Writes a long through p3; Marker2ReferenceXfGet and Marker2CameraXfGet below have the same
    /// four-argument shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Marker_Tooltip2ReferenceXfGet(long p0, long p1, long p2, long* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_Marker2ReferenceXfGet(long p0, long p1, long p2, long* p3);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_Marker2CameraXfGet(long p0, long p1, long p2, long* p3);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Marker_ResetIdentifiedFacets(long p0, long p1);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Marker_RemoveTemplateFacet(long p0, long p1);
    /// <summary>
    /// An int and a long written through p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_TemplateFacet1ToFacetXfsGet(long p0, int p1, long* p2);
    /// <summary>
    /// Three longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Marker_AddTemplateFacet(long p0, long p1, long p2);
    /// <summary>
    /// Writes an int through p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_IdentifiedFacetIndexGet(long p0, long p1, long p2, int* p3);
    /// <summary>
    /// Writes an int through p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Marker_FacetIndexGet(long p0, long p1, int* p2);
    /// <summary>
    /// Writes a long through p1.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_TemplateFacetsGet(long p0, long* p1);
    /// <summary>
    /// The Marker_ form takes the leading long, and Markers_ExtrapolatedFramesSet further down
    /// takes only the int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Marker_ExtrapolatedFramesSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Marker_ExtrapolatedFramesGet(long p0, int* p1);
    /// <summary>
    /// Marker-level coefficient; Markers_AngularJitterFilterCoefficientSet below takes only the
    /// double.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Marker_AngularJitterFilterCoefficientSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_AngularJitterFilterCoefficientGet(long p0, double* p1);
    /// <summary>
    /// The Marker_ form takes the leading long.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_JitterFilterCoefficientSet(long p0, double p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_JitterFilterCoefficientGet(long p0, double* p1);
    /// <summary>
    /// NameSet takes a byte string; NameGet has the buffer, int and int* shape of Cloud_NameGet.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_NameSet(long p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Marker_NameGet(long p0, sbyte* p1, int p2, int* p3);
    /// <summary>
    /// Three longs with a one-byte bool in the third position.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Marker_IdentifiedFacetsGet(long p0, long p1, [MarshalAs(UnmanagedType.U1)] bool p2, long p3);
    /// <summary>
    /// Each of this pair writes a bool through p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_MarkerWasIdentifiedInRefSpaceGet(long p0, long p1, bool* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Marker_WasIdentifiedGet(long p0, long p1, bool* p2);
    /// <summary>
    /// NewAs takes a long, and Marker_New takes nothing; both return raw longs.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long Marker_NewAs(long p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long Marker_New();
    /// <summary>
    /// A byte string and a status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_LoadTemplates(sbyte* p0);
    /// <summary>
    /// Same ValidationBuffer array shape as Clouds_Validate.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_Validate(ValidationBuffer* p0, int p1, int* p2);
    /// <summary>
    /// One long in, status only.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_GetIdentifiedMarkersFromBackgroundThread(long p0);
    /// <summary>
    /// One long in, status only.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_ProcessFrame(long p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_AutoAdjustCam2CamRegistrationSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustCam2CamRegistrationGet(bool* p0);
    /// <summary>
    /// The Set returns void, and the Get returns a bool directly with a one-byte return marshal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void Markers_MultiFacetAveragingEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Markers_MultiFacetAveragingEnabled();
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_JitterFilterHistoryLengthSet(int p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_JitterFilterHistoryLengthGet(int* p0);
    /// <summary>
    /// A double set by value, read back through a double pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_AngularJitterFilterCoefficientSet(double p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_AngularJitterFilterCoefficientGet(double* p0);
    /// <summary>
    /// A double set by value, read back through a double pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_JitterFilterCoefficientSet(double p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_JitterFilterCoefficientGet(double* p0);
    /// <summary>
    /// The Set returns void, and the Get returns a one-byte bool directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Markers_JitterFilterEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Markers_JitterFilterEnabled();
    /// <summary>
    /// Same void Set and one-byte bool return shape as the jitter filter pair above.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Markers_KalmanFilterEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Markers_KalmanFilterEnabled();
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_BackgroundProcessingMutexSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_BackgroundProcessingMutexGet(bool* p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_BackGroundProcessSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_BackGroundProcessGet(bool* p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_AutoAdjustHDRminLuxSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustHDRminLuxGet(bool* p0);
    /// <summary>
    /// A double set by value, read back through a double pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_LockedMarkersExposuresRatioThresholdSet(double p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Markers_LockedMarkersExposuresRatioThresholdGet(double* p0);
    /// <summary>
    /// Both calls take two byte buffers and no length. The Get needs buffers large enough for
    /// anything written into them, and if the Set's buffers are read as C strings, each needs a
    /// trailing zero byte.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustHdrExposureLockMarkersNamesGet(sbyte* p0, sbyte* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustHdrExposureLockMarkersNamesSet(sbyte* p0, sbyte* p1);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_AutoAdjustShortCycleHdrExposureLockedMarkersSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustShortCycleHdrExposureLockedMarkersGet(bool* p0);
    /// <summary>
    /// The Markers_ form mirrors XPoints_AutoAdjustCameraExposureSet further down: both take only a
    /// one-byte bool.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_AutoAdjustCameraExposureSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_AutoAdjustCameraExposureGet(bool* p0);
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_OverExposureControlInterleaveSet(int p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_OverExposureControlInterleaveGet(int* p0);
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_PredictiveFramesInterleaveSet(int p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_PredictiveFramesInterleaveGet(int* p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_TemplateBasedWarmupCorrectionSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_TemplateBasedWarmupCorrectionGet(bool* p0);
    /// <summary>
    /// The Set returns void, and the Get returns a one-byte bool directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Markers_SmallerXPFootprintSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Markers_SmallerXPFootprint();
    /// <summary>
    /// Writes one bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_IsBackgroundFrameProcessedGet(bool* p0);
    /// <summary>
    /// Takes only the int, unlike Marker_ExtrapolatedFramesSet.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Markers_ExtrapolatedFramesSet(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_ExtrapolatedFramesGet(int* p0);
    /// <summary>
    /// If a tolerance in degrees is compared with dot products of unit vectors, 1 degree
    /// corresponds to a dot product of cos(1°) ≈ 0.99985, and 5 degrees to about 0.99619.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_AngularDotProductToleranceDegSet(double p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_AngularDotProductToleranceDegDefaultGet(double* p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_AngularDotProductToleranceDegGet(double* p0);
    /// <summary>
    /// A double tolerance set by value and read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_SliderControlledTemplateMatchToleranceMMSet(double p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_SliderControlledTemplateMatchToleranceMMGet(double* p0);
    /// <summary>
    /// Set, DefaultGet and Get form the same trio as the Clouds_ tolerance calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_TemplateMatchToleranceMMSet(double p0);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Markers_TemplateMatchToleranceMMDefaultGet(double* p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Markers_TemplateMatchToleranceMMGet(double* p0);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_UnidentifiedVectorsGet(long p0, long p1);
    /// <summary>
    /// One long by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_TemplatesMarkersGet(long p0);
    /// <summary>
    /// One long by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_InitFrameProcessing(long p0);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Markers_IdentifiedMarkersGet(long p0, long p1);
    /// <summary>
    /// Markers_TemplatesCount returns a bare int; if the items are numbered from zero,
    /// TemplateItemGet indexes run from 0 to that count − 1.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_AddTemplate(long p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Markers_TemplateItemGet(int p0, long* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int Markers_TemplatesCount();
    /// <summary>
    /// Takes nothing and returns a status.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Markers_ClearTemplates();
    /// <summary>
    /// Returns a raw char pointer; new string(p) copies up to the first zero byte, and a null
    /// pointer gives an empty string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* MTLastErrorString();
    /// <summary>
    /// Returns an mtCompletionCode with no arguments, so it gives a code without any particular
    /// long being passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode MTLastError();
    /// <summary>
    /// Takes an int buffer, a byte buffer and two ints. If an int argument counts elements, n
    /// elements take 4n bytes on the int side and n on the byte side, for example 1000 elements
    /// need 4000 and 1000 bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DivideIntToByteBuffer(int* p0, byte* p1, int p2, int p3);
    /// <summary>
    /// Subtract and Add take a byte buffer, an int buffer and one int. With n elements the int
    /// buffer spans 4n bytes and the byte buffer n, so the two cannot share one size in bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SubtractByteFromIntBuffers(byte* p0, int* p1, int p2);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddByteToIntBuffers(byte* p0, int* p1, int p2);
    /// <summary>
    /// Get writes a bool, and Set takes a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode MicronTrackerLogFileGet(bool* p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode MicronTrackerLogFileSet([MarshalAs(UnmanagedType.U1)] bool p0);
    /// <summary>
    /// ResetMTTime returns void, and MTTimeSecs returns a double directly with no status code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void ResetMTTime();
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double MTTimeSecs();
    /// <summary>
    /// Returns void, so the four int slots are the only output and no status comes with them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void MTVersionGetEx(int* p0, int* p1, int* p2, int* p3);
    /// <summary>
    /// A key string, an int by value and an int written through p3; the string must stay in place
    /// for the call.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Persistence_RetrieveInt(long p0, sbyte* p1, int p2, int* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_SaveInt(long p0, sbyte* p1, int p2);
    /// <summary>
    /// Takes a double by value of the same type as its out slot p3.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_RetrieveDouble(long p0, sbyte* p1, double p2, double* p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_SaveDouble(long p0, sbyte* p1, double p2);
    /// <summary>
    /// Three byte strings, an int and an int out slot; the int is the only size information for the
    /// buffer it accompanies.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Persistence_RetrieveString(long p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, int* p5);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Persistence_SaveString(long p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// A byte string, status only.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_SectionSet(long p0, sbyte* p1);
    /// <summary>
    /// Its size argument is uint rather than int, so a negative int must not reach it: (uint)(-1)
    /// is 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_SectionGet(long p0, sbyte* p1, uint p2, int* p3);
    /// <summary>
    /// PathGet uses the same uint size argument as SectionGet.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Persistence_PathSet(long p0, sbyte* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Persistence_PathGet(long p0, sbyte* p1, uint p2, int* p3);
    /// <summary>
    /// Returns a raw long that Persistence_Free accepts.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long Persistence_New();
    /// <summary>
    /// Takes nothing and returns an int directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int __CxxQueryExceptionSize();
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    /// <summary>
    /// Takes an object pointer and a pointer to a _s__ThrowInfo struct; both types must be
    /// unmanaged for the pointers to compile.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    /// <summary>
    /// Matches the C runtime _hypot signature; with that function, (3, 4) gives 5, computed as
    /// sqrt(3² + 4²).
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double _hypot(double p0, double p1);
    /// <summary>
    /// A void* and an int; returns nothing.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    /// <summary>
    /// Takes three void* and an int, and returns an int directly.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    /// <summary>
    /// Returns an int with no status code.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    /// <summary>
    /// Two void* and no return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    /// <summary>
    /// Each Free takes the sbyte* type that GetErrorText and GetErrorMessage return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeErrorText(sbyte* p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeMessageText(sbyte* p0);
    /// <summary>
    /// Returns a std.exception pointer with the same type as both its arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe std.exception* AssignException(std.exception* p0, std.exception* p1);
    /// <summary>
    /// Takes one std.exception pointer; returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DestroyException(std.exception* p0);
    /// <summary>
    /// Takes nothing and returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ClearPendingException();
    /// <summary>
    /// Each takes an int and returns a raw char pointer; a null return must be tested before new
    /// string(p).
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe sbyte* GetErrorText(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetErrorMessage(int p0);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Vector_Xform(long p0, long p1);
    /// <summary>
    /// Writes one double through p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Vector_MaxPosDist(long p0, long p1, double* p2);
    /// <summary>
    /// Writes doubles through p1 with no count given.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Vector_UnitVGet(long p0, double* p1);
    /// <summary>
    /// Writes a single double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Vector_LengthGet(long p0, double* p1);
    /// <summary>
    /// Writes two shorts. Each holds -32768 to 32767, so widening them to int before any arithmetic
    /// keeps a difference such as 32767 − (−32768) = 65535 from overflowing a short.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Vector_PixelValueRangeGet(long p0, short* p1, short* p2);
    /// <summary>
    /// Writes a long through p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Vector_IdentifyingCameraHandleGet(long p0, long* p1);
    /// <summary>
    /// Writes doubles with no count given.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Vector_EndXPointsGet(long p0, double* p1);
    /// <summary>
    /// EndPosSet reads and EndPosGet writes a bare double buffer with no count, so both need
    /// storage at least as large as the native side uses.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Vector_EndPosSet(long p0, double* p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Vector_EndPosGet(long p0, double* p1);
    /// <summary>
    /// Same two-longs-and-string shape as the template Restore/Store calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Vector_Restore(long p0, long p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Vector_Store(long p0, long p1, sbyte* p2);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Vector_SetStateAs(long p0, long p1);
    /// <summary>
    /// NewAs takes a long, and Vector_New takes nothing; both return raw longs that Vector_Free
    /// accepts.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern long Vector_NewAs(long p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long Vector_New();
    /// <summary>
    /// Two longs and a byte string.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_Restore(long p0, long p1, sbyte* p2);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_Store(long p0, long p1, sbyte* p2);
    /// <summary>
    /// Two longs, a double and a long, all by value, so the result cannot come back as a new long
    /// through the arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Xform3D_InBetween(long p0, long p1, double p2, long p3);
    /// <summary>
    /// Writes two doubles through separate pointers.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_AngularDifference(long p0, long p1, double* p2, double* p3);
    /// <summary>
    /// One long by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Xform3D_NormalizeRotationMatrix(long p0);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Xform3D_Inverse(long p0, long p1);
    /// <summary>
    /// Three longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Xform3D_Concatenate(long p0, long p1, long p2);
    /// <summary>
    /// A bare double buffer and a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Xform3D_Translate(long p0, double* p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    /// <summary>
    /// Two bare double buffers and a one-byte bool; passing the same buffer for both lets a write
    /// into one alter what is read from the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Xform3D_RotateLocation(long p0, double* p1, double* p2, [MarshalAs(UnmanagedType.U1)] bool p3);
    /// <summary>
    /// Two double buffers with no count.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_XformLocation(long p0, double* p1, double* p2);
    /// <summary>
    /// Writes one bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Xform3D_IsIdentityGet(long p0, bool* p1);
    /// <summary>
    /// The enum's underlying type sets how many bytes the native side may write; a local of type
    /// mtMeasurementHazardCode provides exactly that size.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_HazardCodeGet(long p0, mtMeasurementHazardCode* p1);
    /// <summary>
    /// The double has the same type that MTTimeSecs returns.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode Xform3D_MTTimeStampSecsSet(long p0, double p1);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Xform3D_MTTimeStampSecsGet(long p0, double* p1);
    /// <summary>
    /// A double set by value, read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Xform3D_UnitScaleSet(long p0, double p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Xform3D_UnitScaleGet(long p0, double* p1);
    /// <summary>
    /// A bare double buffer for Set and for Get.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Xform3D_ShiftSet(long p0, double* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_ShiftGet(long p0, double* p1);
    /// <summary>
    /// Three doubles in degrees; the radians pair below takes the same shape. 90° is π/2 ≈ 1.5708
    /// radians, so degrees × π / 180 gives the radians value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Xform3D_RotAnglesDegsSet(long p0, double p1, double p2, double p3);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Xform3D_RotAnglesDegsGet(long p0, double* p1, double* p2, double* p3);
    /// <summary>
    /// Three doubles in radians; 1.5708 radians is about 90 degrees.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode Xform3D_RotAnglesRadsSet(long p0, double p1, double p2, double p3);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode Xform3D_RotAnglesRadsGet(long p0, double* p1, double* p2, double* p3);
    /// <summary>
    /// A quaternion has four components, so if this pointer carries one it needs 4 doubles, 32
    /// bytes.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_RotQuaternionsSet(long p0, double* p1);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_RotQuaternionsGet(long p0, double* p1);
    /// <summary>
    /// If this pointer carries a 3 × 3 rotation matrix it needs 9 doubles, 72 bytes; the signature
    /// does not say whether rows or columns come first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode Xform3D_RotMatSet(long p0, double* p1);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode Xform3D_RotMatGet(long p0, double* p1);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode Xform3D_SetStateAs(long p0, long p1);
    /// <summary>
    /// NewAs takes a long, and Xform3D_New takes nothing; both return raw longs that Xform3D_Free
    /// accepts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long Xform3D_NewAs(long p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern long Xform3D_New();
    /// <summary>
    /// Three XPointType pointers, each needing its own caller storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoint_XPStructGet(long p0, XPointType* p1, XPointType* p2, XPointType* p3);
    /// <summary>
    /// Writes one double.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoint_DistGet(long p0, double* p1);
    /// <summary>
    /// Set takes three doubles by value, and Get writes them through three pointers.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoint_3DPositionSet(long p0, double p1, double p2, double p3);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoint_3DPositionGet(long p0, double* p1, double* p2, double* p3);
    /// <summary>
    /// Six double pointers, each needing a separate 8-byte slot.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode XPoint_2DPositionGet(long p0, double* p1, double* p2, double* p3, double* p4, double* p5, double* p6);
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoint_IndexSet(long p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoint_IndexGet(long p0, int* p1);
    /// <summary>
    /// NewAs takes a long, and XPoint_New takes nothing; both return raw longs that XPoint_Free
    /// accepts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long XPoint_NewAs(long p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long XPoint_New();
    /// <summary>
    /// One long by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode XPoints_ProcessFrame(long p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_BackgroundProcessingMutexSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoints_BackgroundProcessingMutexGet(bool* p0);
    /// <summary>
    /// A one-byte bool Set and bool* Get.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_BackGroundProcessSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode XPoints_BackGroundProcessGet(bool* p0);
    /// <summary>
    /// Writes Boundary structs through p1 with no count; Boundary must be an unmanaged struct for
    /// the pointer to compile.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode XPoints_XPointsBoundariesGet(long p0, Boundary* p1);
    /// <summary>
    /// Sets the flag as one byte; its Get counterpart appears further down rather than directly
    /// after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode XPoints_AutoAdjustCameraExposureSet([MarshalAs(UnmanagedType.U1)] bool p0);
    /// <summary>
    /// Get writes a bool, and Set takes a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoints_InvalidateUnidentifiedFacetsXPointsGet(bool* p0);
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern mtCompletionCode XPoints_InvalidateUnidentifiedFacetsXPointsSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode XPoints_AutoAdjustCameraExposureGet(bool* p0);
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode XPoints_MisalignmentSensitivitySet(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mtCompletionCode XPoints_MisalignmentSensitivityGet(int* p0);
    /// <summary>
    /// An int set by value and read back through a pointer.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_SensitivitySet(int p0);
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe mtCompletionCode XPoints_SensitivityGet(int* p0);
    /// <summary>
    /// Same shape as Markers_OverExposureControlInterleaveSet.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_OverExposureControlInterleaveSet(int p0);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe mtCompletionCode XPoints_OverExposureControlInterleaveGet(int* p0);
    /// <summary>
    /// The Set returns void, and the Get returns a one-byte bool directly.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void XPoints_JitterFilterEnabledSet([MarshalAs(UnmanagedType.U1)] bool p0);
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool XPoints_JitterFilterEnabled();
    /// <summary>
    /// One long by value, status only.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_GetIdentifiedXPointsFromBackgroundThread(long p0);
    /// <summary>
    /// Two longs by value.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern mtCompletionCode XPoints_DetectedXPointsGet(long p0, long p1);
    /// <summary>
    /// Returns a bare int with no status.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int XPoints_Counter(long p0);
    /// <summary>
    /// Takes nothing and returns a status.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern mtCompletionCode XPoints_ClearXPoints();
    /// <summary>
    /// Carries no DllImport; it returns an untyped pointer directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* _getFiberPtrId();
    /// <summary>
    /// Takes an int and returns nothing.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);
    /// <summary>
    /// Carries no DllImport and has no arguments or return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void __security_init_cookie();
    /// <summary>
    /// Takes an unsigned count, so a negative int cast here wraps: -1 becomes 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void Sleep(uint p0);
    /// <summary>
    /// Takes nothing and returns nothing.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
    /// <summary>
    /// Takes a pointer to _EXCEPTION_POINTERS and returns an int directly.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// Takes nothing and returns nothing, so its signature offers the caller no outcome to check.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();
}
