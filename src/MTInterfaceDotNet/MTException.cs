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
        internal static MTException CreateException()
        {
            return new MTException(MT.LastError, MT.LastErrorString);
        }
    }
}
