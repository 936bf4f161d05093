/*
 * Wraps a native vector handle and provides copying, transformation and storage through a
 * Persistence object. Clone builds a new, separately owned native vector from this one's handle,
 * while SetAs copies state into an existing vector. Store and Restore pass both handles plus a
 * wrapped section name, so a vector saved under a section is read back by naming the same section.
 */
using System;

namespace MTInterfaceDotNet
{
    public unsafe class Vector : HandleWrapper, ICloneable
    {
        private Vector(Vector source)
            : base(true)
        {
            bool ok = false;
            try
            {
                // Vector_NewAs makes a new native vector from the source handle, and this wrapper
                // owns the new handle.
                Handle = MTModule.Vector_NewAs(source.Handle);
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

        internal Vector(long handle, bool ownsHandle)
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

        public Vector()
            : base(true)
        {
            bool ok = false;
            try
            {
                Handle = MTModule.Vector_New();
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

        public void SetAs(Vector source)
        {
            // Copies state from source into this vector's existing native object; no new handle is
            // created.
            if (MTModule.Vector_SetStateAs(Handle, source.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public Vector Clone()
        {
            return new Vector(this);
        }

        public void Xform(Xform3D xform)
        {
            // Acts on this vector's own handle and creates no new Vector. xform must be a live
            // Xform3D.
            if (MTModule.Vector_Xform(Handle, xform.Handle) != mtCompletionCode.OK)
                throw MTException.CreateException();
        }

        public void Store(Persistence persistence, string sectionName)
        {
            AnsiString sectionNameP = new AnsiString(sectionName);
            try
            {
                if (MTModule.Vector_Store(Handle, persistence.Handle, sectionNameP) != mtCompletionCode.OK)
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
                if (MTModule.Vector_Restore(Handle, persistence.Handle, sectionNameP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                sectionNameP.Dispose();
            }
        }

        /// <summary>
        /// The explicit ICloneable implementation forwards to the typed Clone, so both paths return
        /// the same kind of copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
   }
}
