/*
 * Wraps a native xpoint, either adopting an existing handle with an ownership flag or creating one
 * with XPoint_New. A zero handle means creation failed and becomes an MTException carrying the
 * native error.
 */
namespace MTInterfaceDotNet
{
    public class XPoint : HandleWrapper
    {
        internal XPoint(long handle, bool ownsHandle)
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

        public XPoint()
            : base(true)
        {
            bool ok = false;
            try
            {
                // Checked before any other native call, so the error read is this call's own.
                Handle = MTModule.XPoint_New();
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
