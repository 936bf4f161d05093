/*
 * Wraps an existing native cloud handle; if assigning Handle throws, the constructor disposes the
 * half-built wrapper before the exception leaves.
 */
namespace MTInterfaceDotNet
{
    public class Cloud : HandleWrapper
    {
        internal Cloud(long handle, bool ownsHandle)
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
    }
}
