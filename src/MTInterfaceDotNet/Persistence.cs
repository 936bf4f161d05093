/*
 * Wraps a native persistence store that other wrappers write to and read from through its handle.
 * Path and Section are set-only and configure the native object. The Save methods then write named
 * values through it, wrapping each string as an AnsiString that is disposed in finally. Vector and
 * Xform3D pass this object's Handle to their own Store and Restore calls, so one Persistence can
 * serve several objects.
 */
namespace MTInterfaceDotNet
{
    public unsafe class Persistence : HandleWrapper
    {
        /// <summary>
        /// Wraps an existing native store handle without creating one; the ok flag disposes the
        /// wrapper if the assignment throws.
        /// </summary>
        internal Persistence(long handle, bool ownsHandle)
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

        /// <summary>
        /// Creates and owns a fresh native store. A zero handle from Persistence_New means failure
        /// and leads to disposal through the ok flag.
        /// </summary>
        public Persistence()
            : base(true)
        {
            bool ok = false;
            try
            {
                Handle = MTModule.Persistence_New();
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

        public string Path      // set-only property!
        {
            set
            {
                // The value is wrapped for the native call and released in finally, whether the
                // setter succeeds or throws.
                AnsiString valueP = new AnsiString(value);
                try
                {
                    if (MTModule.Persistence_PathSet(Handle, valueP) != mtCompletionCode.OK)
                        throw MTException.CreateException();
                }
                finally
                {
                    valueP.Dispose();
                }
            }
        }

        public string Section   // set-only property!
        {
            set
            {
                AnsiString valueP = new AnsiString(value);
                try
                {
                    if (MTModule.Persistence_SectionSet(Handle, valueP) != mtCompletionCode.OK)
                        throw MTException.CreateException();
                }
                finally
                {
                    valueP.Dispose();
                }
            }
        }

        public void SaveString(string name, string value)
        {
            AnsiString nameP = new AnsiString(name);
            AnsiString valueP = new AnsiString(value);
            try
            {
                // Both name and value are wrapped and both are disposed in the same finally once
                // the call finishes.
                if (MTModule.Persistence_SaveString(Handle, nameP, valueP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                nameP.Dispose();
                valueP.Dispose();
            }
        }

        public void SaveBool(string name, bool value)
        {
            AnsiString nameP = new AnsiString(name);
            // Booleans have no native save call of their own, so the value is written as text
            // through SaveString using bool.ToString. For example, true is stored as "True" and
            // false as "False".
            AnsiString valueP = new AnsiString(value.ToString());
            try
            {
                if (MTModule.Persistence_SaveString(Handle, nameP, valueP) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                nameP.Dispose();
                valueP.Dispose();
            }
        }

        public void SaveDouble(string name, double value)
        {
            AnsiString nameP = new AnsiString(name);
            try
            {
                // Doubles and ints go to dedicated native calls, so only the name needs wrapping.
                if (MTModule.Persistence_SaveDouble(Handle, nameP, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                nameP.Dispose();
            }
        }

        public void SaveInt(string name, int value)
        {
            AnsiString nameP = new AnsiString(name);
            try
            {
                if (MTModule.Persistence_SaveInt(Handle, nameP, value) != mtCompletionCode.OK)
                    throw MTException.CreateException();
            }
            finally
            {
                nameP.Dispose();
            }
        }
    }
}
