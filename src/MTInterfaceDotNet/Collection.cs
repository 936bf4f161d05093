namespace MTInterfaceDotNet
{
    /// <summary>
    /// A native list of handles that a native call fills, read by FacetList and XPointList.
    /// </summary>
    public class Collection : HandleWrapper
    {
        public Collection()
            : base(true)
        {
            bool ok = false;
            try
            {
                Handle = MTModule.Collection_New();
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

        public int Count
        {
            get { return MTModule.Collection_Count(Handle); }
        }

        /// <summary>
        /// The handle of item index, from 0 to Count-1.
        /// </summary>
        internal long ItemHandle(int index)
        {
            return MTModule.Collection_Int(Handle, index);
        }
    }
}
