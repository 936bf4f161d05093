/*
 * Wraps a native facet, either adopting an existing handle with an ownership flag or creating one
 * with Facet_New. A zero handle means creation failed and becomes an MTException carrying the
 * native error.
 */
namespace MTInterfaceDotNet
{
    public class Facet : HandleWrapper
    {
        internal Facet(long handle, bool ownsHandle)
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

        public Facet()
            : base(true)
        {
            bool ok = false;
            try
            {
                Handle = MTModule.Facet_New();
                // Checked before any other native call, so the error read is this call's own.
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
    }
}
