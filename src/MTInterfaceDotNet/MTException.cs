using System;

namespace MTInterfaceDotNet
{
    /// <summary>
    /// A failed native call: the message is the native library's last error text, and HResult its
    /// code (MT.LastError gives the same code).
    /// </summary>
    public class MTException : Exception
    {
        private MTException(int code, string message)
            : base(message)
        {
            HResult = code;
        }

        /// <summary>
        /// Reads the last error before any other native call can overwrite it.
        /// </summary>
        internal static unsafe MTException CreateException()
        {
            int code = (int)MTModule.MTLastError();
            using (AnsiString text = new AnsiString(MTModule.MTLastErrorString()))
            {
                return new MTException(code, text);
            }
        }
    }
}
