/*
 * Wraps one native camera object behind a handle and forwards settings, calibration, register,
 * frame and pixel requests to MTModule functions. Most members pass Handle plus their arguments to
 * a single native call. They turn any completion code other than OK into an exception from
 * MTException.CreateException. A Camera either wraps an existing handle or creates one from a
 * driver name and serial number, and a failed construction disposes the object. Strings cross to
 * native code as AnsiString wrappers, which are disposed in finally blocks once the call returns
 * or throws.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace MTInterfaceDotNet
{
    public unsafe partial class Camera : HandleWrapper
    {
        /// <summary>
        /// Used inside the library to wrap a native camera handle that already exists, without
        /// creating a new native object.
        /// </summary>
        internal Camera(long handle, bool ownsHandle)
            : base(ownsHandle)
        {
            // The ok flag stays false until every step has succeeded. If anything throws first,
            // the finally block disposes the half-built wrapper, so a failed constructor leaves no
            // live object behind.
            bool ok = false;
            try
            {
                Handle = handle;
                ok = true;
            }
            finally
            {
                if (!ok)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Creates a new native camera for the given driver name and serial number, and this
        /// wrapper owns the resulting handle.
        /// </summary>
        public Camera(string driverName, int serialNo)
            : base(true)
        {
            bool ok = false;
            try
            {
                // The driver name is wrapped for the native call. The inner finally disposes it as
                // soon as Camera_New returns or throws, before the handle is checked.
                AnsiString driverNameP = new AnsiString(driverName);
                try
                {
                    Handle = MTModule.Camera_New(driverNameP, serialNo);
                }
                finally
                {
                    driverNameP.Dispose();
                }
                // A zero handle is how Camera_New signals failure. Throwing here leaves ok false,
                // so the outer finally disposes this object.
                if (Handle == 0)
                    throw MTException.CreateException();
                ok = true;
            }
            finally
            {
                if (!ok)
                    Dispose(true);
            }
        }

        // ******** Properties ********

        public double GainF     // set-only property
        {
            set
            {
                // Like every setter in this class, there is no getter: the value is only pushed to
                // the native camera, and a code other than OK is raised as an exception.
                if (MTModule.Camera_GainFSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double ShutterMsecs  // set-only property
        {
            set
            {
                if (MTModule.Camera_ShutterMsecsSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double Exposure      // set-only property
        {
            set
            {
                if (MTModule.Camera_ExposureSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double ShutterMsecsLimiter   // set-only property
        {
            set
            {
                if (MTModule.Camera_ShutterMsecsLimiterSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double ThermalWarmupSensitivity       // set-only property
        {
            set
            {
                if (MTModule.Camera_ThermalWarningSensitivitySet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double GainFLimiter      // set-only property
        {
            set
            {
                if (MTModule.Camera_GainFLimiterSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public bool AutoExposure    // set-only property
        {
            set
            {
                // The native setter takes an int flag, so true is sent as 1 and false as 0.
                int valueV = value ? 1 : 0;
                if (MTModule.Camera_AutoExposureSet(Handle, valueV) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double LightCoolness          // set-only property
        {
            set
            {
                if (MTModule.Camera_LightCoolnessSet(Handle, value) != mtCompletionCode.OK) 
                    throw MTException.CreateException();
            }
        }
        public double HDRLightCoolnessBackground // set-only property
        {
            set
            {
                // The third argument selects which HDR light is set. It is 0 here for the
                // background and 1 in HDRLightCoolnessOR below, and both properties share
                // Camera_HDRLightCoolnessSet.
                if (MTModule.Camera_HDRLightCoolnessSet(Handle, value, 0) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        public double HDRLightCoolnessOR          // set-only property
        {
            set
            {
                if (MTModule.Camera_HDRLightCoolnessSet(Handle, value, 1) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public void AdjustLightCoolnessFromColorVector(Vector v1, int ColorProfile)
        {
            // The colour vector is passed by its native handle, so v1 must be a live Vector;
            // ColorProfile is forwarded unchanged.
            if (MTModule.Camera_LightCoolnessAdjustFromColorVector(Handle, v1.Handle, ColorProfile) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }
        public void HDRAdjustLightCoolnessFromColorVector(Vector v1, int ColorProfile, int LightIndex)
        {
            // Same flow as AdjustLightCoolnessFromColorVector, with LightIndex choosing which HDR
            // light is adjusted.
            if (MTModule.Camera_HDRLightCoolnessAdjustFromColorVector(Handle, v1.Handle, ColorProfile, LightIndex) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }
        public bool HdrEnabled   // set-only property
        {
            set
            {
                if (MTModule.Camera_HdrEnabledSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public bool HdrShortCycleEnabled  // set-only property
        {
            set
            {
                if (MTModule.Camera_HdrShortCycleSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public int HdrCycleLength  // set-only property
        {
            set
            {
                if (MTModule.Camera_HdrCycleLengthSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double HdrMinLux             // set-only property
        {
            set
            {
                if (MTModule.Camera_HdrMinLuxSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public int LockedMarkersNotDetectedFramesThreshold          // set-only property
        {
            set
            {
                if (MTModule.Camera_LockedMarkersNotDetectedFramesThresholdSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        // ******************************
        public void MinMaxAllowedExposureForShortCycleHdrModeSet(double MinVal,double MaxVal)
        {
            // Both bounds go to native code in one call, so the pair is always set together rather
            // than one at a time.
            if (MTModule.Camera_MinMaxAllowedExposureForShortCycleHdrModeSet(Handle, MinVal, MaxVal) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void HdrCycledShutterSet(double values, int HdrIndex)
        {
            // Sets a single value for the HDR cycle slot chosen by HdrIndex. The gain and exposure
            // methods below follow the same index pattern.
            if (MTModule.Camera_HdrCycledShutterSet(Handle, values, HdrIndex) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void HdrCycledGainSet(double values, int HdrIndex)
        {
            if (MTModule.Camera_HdrCycledGainSet(Handle, values, HdrIndex) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void HdrCycledExposureSet(double values, int HdrIndex)
        {
            if (MTModule.Camera_HdrCycledExposureSet(Handle, values, HdrIndex) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }
        // **************************

        public void LoadCalibration(string DirPath)
        {
            // The directory path is wrapped for the native call and disposed in finally, so it is
            // released whether loading succeeds or throws.
            AnsiString DirPathP = new AnsiString(DirPath);
            try
            {
                if (MTModule.Camera_LoadCalibration(Handle, DirPathP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                DirPathP.Dispose();
            }
        }

        public unsafe void InterpolatedRayGet(double X, double Y, short SideI, CalibrationRay* pOutRay)
        {
            // pOutRay must point to caller-owned memory large enough for one CalibrationRay, since
            // the native call writes its result there for point X, Y on side SideI.
            if (MTModule.Camera_InterpolatedRayGet(Handle, X, Y, SideI, pOutRay) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void CameraRaySet(long pBuff)
        {
            // No completion code is checked for this call, and pBuff is passed through as a raw
            // address.
            MTModule.RaySet(Handle, pBuff);
        }
        // -------------------------------------------------------
        public void LoadCalibrationFile(string filePath, bool IgnoreSerialNumMismatch)
        {
            // Loads from a single file path rather than a directory. IgnoreSerialNumMismatch
            // travels with it, and the path wrapper is disposed in finally whatever the outcome.
            AnsiString filePathP = new AnsiString(filePath);
            try
            {
                if (MTModule.Camera_LoadCalibrationFile(Handle, filePathP, IgnoreSerialNumMismatch) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                filePathP.Dispose();
            }
        }

        public bool UpdateCalibrationFile
        (
            double LX,
            double LY,
            double RX,
            double RY,
            double STD,
            double Gap,
            string NewDate,
            bool IsVerified,
            bool IsOutsideSpecification,
            bool Reset
        )
        {
            // Unlike the loaders, this method reports failure by returning false rather than by
            // throwing. NewDate is wrapped for the call and disposed before the result is tested.
            AnsiString NewDateP = new AnsiString(NewDate);
            mtCompletionCode retVal;
            try
            {
                retVal = MTModule.Camera_UpdateCalibrationFile(
                    Handle,
                     LX,
                     LY,
                     RX,
                     RY,
                     STD,
                     Gap,
                     NewDateP,
                     IsVerified,
                     IsOutsideSpecification,
                     Reset);
            }
            finally
            {
                NewDateP.Dispose();
            }
            // Only mtCompletionCode.OK counts as success; any other code yields false.
            return retVal == mtCompletionCode.OK;
        }
        public bool UpdateCalibrationFile3
        (
            double LX,
            double LY,
            double RX,
            double RY,
            double MX,
            double MY,
            double MZ,
            double STD,
            double Gap,
            string NewDate,
            bool IsVerified,
            bool IsOutsideSpecification,
            bool Reset
        )
        {
            // Same flow as UpdateCalibrationFile with extra coordinate arguments: the wrapped date
            // is released in finally and the completion code becomes a bool.
            AnsiString NewDateP = new AnsiString(NewDate);
            mtCompletionCode retVal;
            try
            {
                retVal = MTModule.Camera_UpdateCalibrationFile3(
                    Handle,
                     LX,
                     LY,
                     RX,
                     RY,
                     MX,
                     MY,
                     STD,
                     Gap,
                     NewDateP,
                     IsVerified,
                     IsOutsideSpecification,
                     Reset);
            }
            finally
            {
                NewDateP.Dispose();
            }
            return retVal == mtCompletionCode.OK;
        }

        public bool MiddleSensorEnabled         // set-only property
        {
            set
            {
                if (MTModule.Camera_MiddleSensorEnabledSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        // -------------------------------------------------------

        public void GrabFrame()
        {
            if (MTModule.Camera_GrabFrame(Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public unsafe void GetRegister(uint RegNum, UInt32* RegVal)
        {
            // RegVal must point to writable memory owned by the caller, and the native call stores
            // the register value there.
            if (MTModule.Camera_CameraRegisterGet(Handle, RegNum,RegVal) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void SetRegister(uint RegNum, UInt32 RegVal)
        {
            if (MTModule.Camera_CameraRegisterSet(Handle, RegNum, RegVal) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public Int32 HdrFrameIndexInCycle
        {
            set
            {
                if (MTModule.Camera_HdrFrameIndexInCycleSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        public bool TransmitSignal(bool OnOff, double Delay, double Duration)
        {
            // Returns true whenever it returns at all. Any code other than OK throws, so the bool
            // never reports failure.
            if (MTModule.Camera_TransmitSignal(Handle, OnOff, Delay, Duration) != mtCompletionCode.OK)
                throw MTException.CreateException();
            return true;
        }

        public bool TriggerMode
        {
            set
            {
                if (MTModule.Camera_TriggerModeSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public HazardCodes ThermalHazardCode
        {
            // The raw native code is cast straight to HazardCodes. It is read anew on each get,
            // with no caching in this wrapper.
            get { return (HazardCodes)MTModule.Camera_LastFrameThermalHazard(Handle); }
        }

        public string ThermalHazardText
        {
            get
            {
                // The hazard code is fetched again and turned into text by MTHazardCodeString. The
                // result is wrapped in an AnsiString so it can be converted to a managed string.
                AnsiString hazardP = new AnsiString(MTModule.MTHazardCodeString(MTModule.Camera_LastFrameThermalHazard(Handle)));
                string hazardStr;
                try
                {
                    // The conversion runs inside try, so the wrapper is disposed in finally even
                    // if the conversion throws.
                    hazardStr = hazardP;
                }
                finally
                {
                    hazardP.Dispose();
                }
                return hazardStr;
            }
        }

        public bool HistogramEqualizeImages // set-only property
        {
            set
            {
                if (MTModule.Camera_HistogramEqualizeImagesSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public bool ImageGammaCorrectionEnabled // set-only property
        {
            set
            {
                if (MTModule.Camera_IsImageGammaCorrectionEnabledSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double ImageGammaValue // set-only property
        {
            set
            {
                if (MTModule.Camera_ImageGammaValueSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        // ******** Methods ********

        public Bitmap GetPixels(int SideI, int leftX, int topY, int width, int height)
        {
            // An 8-bit indexed bitmap of the requested size receives the pixels. Its memory is
            // locked write-only so the native call can fill it through a raw pointer.
            Bitmap NewImage = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            BitmapData NewImageData;
            Rectangle rect = new Rectangle(0, 0, width, height);
            NewImageData = NewImage.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            unsafe
            {
                byte* pixels = (byte*)NewImageData.Scan0;  // Compile with /unsafe to compile unsafe code.
                // leftX, topY, width and height select the region on side SideI, and the native
                // code writes it starting at Scan0.
                mtCompletionCode returnStatus = MTModule.Camera_PixelsGet(Handle,SideI, leftX, topY, width, height, pixels);
                // Bits are unlocked before the status is checked, so the bitmap is unlocked on the
                // failure path as well as on success.
                NewImage.UnlockBits(NewImageData);

                if (returnStatus != mtCompletionCode.OK)
                {
                    // On failure the partly filled bitmap is disposed before throwing, so the
                    // caller never receives it.
                    NewImage.Dispose();
                    throw MTException.CreateException();
                }
                // CorrectBitmap runs only after a successful read and after the bits are unlocked.
                CorrectBitmap(NewImage);
                return NewImage;
            }
        }

        public Bitmap Get24BitPixels(int SideI, int leftX, int topY, int width, int height)
        {
            // Same flow as GetPixels, but into a 24-bit RGB bitmap. It uses the same native call
            // and finishes with CorrectBitmap24Bit instead.
            Bitmap NewImage = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData NewImageData;
            Rectangle rect = new Rectangle(0, 0, width, height);
            NewImageData = NewImage.LockBits(rect, ImageLockMode.WriteOnly, NewImage.PixelFormat);
            unsafe
            {
                byte* pixels = (byte*)NewImageData.Scan0;  // Compile with /unsafe to compile unsafe code.
                mtCompletionCode returnStatus = MTModule.Camera_PixelsGet(Handle, SideI, leftX, topY, width, height, pixels);
                NewImage.UnlockBits(NewImageData);

                if (returnStatus != mtCompletionCode.OK)
                {
                    NewImage.Dispose();
                    throw MTException.CreateException();
                }
                CorrectBitmap24Bit(NewImage);
                return NewImage;
            }
        }

        public void SetPixel(int SideI, int x, int y, short NewValue)
        {
            // NewValue is written to the single pixel at x, y on side SideI; a non-OK code throws.
            if (MTModule.Camera_PixelSet(Handle, SideI, x, y, NewValue) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        unsafe public void ShrinkImageBy4M(byte SideI, short* MB, short MC, short PTS)
        {
            // MB is a caller-owned buffer passed by pointer, while SideI, MC and PTS are forwarded
            // unchanged.
            if (MTModule.ShrinkImageBy4(Handle, SideI, MB, MC, PTS) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }


        public double LastFrameTemperature      // set-only property
        {
            set
            {
                if (MTModule.Camera_LastFrameTemperatureSet(Handle,value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        public double LastFrameTemperatureRate  // set-only property
        {
            set
            {
                if (MTModule.Camera_LastFrameTemperatureRateSet(Handle,value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public bool FeatureDataCaptureEnabled  // set-only property
        {
            set
            {
                if (MTModule.Camera_FeatureDataCaptureEnabledSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }
        
    }
}
