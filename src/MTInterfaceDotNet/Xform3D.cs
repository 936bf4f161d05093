/*
 * Wraps a native 3D transform handle and exposes rotation setup, composition, inversion,
 * interpolation and storage. Setters such as SetRotAnglesDegs and RotAnglesRads write into this
 * transform. Concatenate, Inverse and InBetween each create a fresh owned Xform3D and hand its
 * handle to the native call as the output. Copies come from a private constructor that clones the
 * native object. Store and Restore pair with a Persistence object and a section name in the same
 * way as Vector.
 */
using System;

namespace MTInterfaceDotNet
{
    public unsafe partial class Xform3D : HandleWrapper, ICloneable
    {
        private Xform3D(Xform3D source)
            : base(true)
        {
            bool ok = false;
            try
            {
                // Xform3D_NewAs builds a new native transform from the source handle, and this
                // wrapper owns it.
                Handle = MTModule.Xform3D_NewAs(source.Handle);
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

        internal Xform3D(long handle, bool ownsHandle)
            : base(ownsHandle)
        {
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

        public Xform3D()
            : base(true)
        {
            bool ok = false;
            try
            {
                Handle = MTModule.Xform3D_New();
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

        public void SetRotAnglesDegs(double DegreesAroundX, double DegreesAroundY, double DegreesAroundZ)
        {
            // Angles are given in degrees around X, Y and Z. RotAnglesRads below takes the same
            // three angles in radians as an array.
            if (MTModule.Xform3D_RotAnglesDegsSet(Handle, DegreesAroundX, DegreesAroundY, DegreesAroundZ) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void SetAs(Xform3D source)
        {
            if (MTModule.Xform3D_SetStateAs(Handle, source.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public Xform3D Clone()
        {
            return new Xform3D(this);
        }

        // ******** Properties ********

        public double[] RotAnglesRads   // set-only property
        {
            set
            {
                // Only the first three elements are read. A shorter array throws
                // IndexOutOfRangeException before the native call, extra elements are ignored, and
                // a null array throws NullReferenceException.
                if (MTModule.Xform3D_RotAnglesRadsSet(Handle, value[0], value[1], value[2]) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double UnitScale          // set-only property
        {
            set
            {
                if (MTModule.Xform3D_UnitScaleSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        public double TimeStampSecs      // set-only property
        {
            set
            {
                if (MTModule.Xform3D_MTTimeStampSecsSet(Handle, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
        }

        // ******** Methods ********

        public double[] RotateLocation(double[] source)
        {
            // Forwards to the two-argument overload, with false as the second argument.
            return RotateLocation(source, false);
        }

        public Xform3D Concatenate(Xform3D subsequent)
        {
            // The result goes into a new Xform3D that the caller owns. This transform and
            // subsequent are passed as inputs in that order, so a.Concatenate(b) and
            // b.Concatenate(a) are separate requests.
            Xform3D answer = new Xform3D();
            if (MTModule.Xform3D_Concatenate(Handle, subsequent.Handle, answer.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
            return answer;
        }

        public Xform3D Inverse()
        {
            Xform3D answer = new Xform3D();
            // Only answer's handle is passed as the output, and the new object is returned to the
            // caller.
            if (MTModule.Xform3D_Inverse(Handle, answer.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
            return answer;
        }

        public void NormalizeRotationMatrix(long Handle)
        {
            // Handle here is the method's parameter, which hides the Handle property. The
            // transform passed to the native call is whichever handle the caller supplies.
            if (MTModule.Xform3D_NormalizeRotationMatrix(Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public Xform3D InBetween(Xform3D other, double fraction)
        {
            Xform3D answer = new Xform3D();
            // fraction is passed through without checks, together with this transform and other,
            // and the result lands in a new Xform3D.
            if (MTModule.Xform3D_InBetween(Handle, other.Handle, fraction, answer.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
            return answer;
        }

        public void Store(Persistence persistence, string sectionName)
        {
            AnsiString sectionNameP = new AnsiString(sectionName);
            try
            {
                // Writes this transform under sectionName through the given Persistence; Restore
                // below reads from a section named the same way.
                if (MTModule.Xform3D_Store(Handle, persistence.Handle, sectionNameP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                sectionNameP.Dispose();
            }
        }

        public void Restore(Persistence persistence, string sectionName)
        {
            AnsiString sectionNameP = new AnsiString(sectionName);
            try
            {
                // Loads state into this existing native transform rather than creating a new one;
                // the section wrapper is released in finally.
                if (MTModule.Xform3D_Restore(Handle, persistence.Handle, sectionNameP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                sectionNameP.Dispose();
            }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
   }
}
