/*
 * Enumerates a fixed number of items by position. Subclasses implement GetAtIndex, and the cursor
 * state here chooses which index Current requests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MTInterfaceDotNet
{
    public abstract class MTEnumerator<T> : IEnumerator<T>
    {
        private int Count;

        private int index;

        protected abstract T GetAtIndex(int index);

        public virtual T Current
        {
            get
            {
                // GetAtIndex runs with the raw cursor on every read, so before the first MoveNext
                // it receives -1.
                return this.GetAtIndex(this.index);
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }

        public MTEnumerator(int count)
        {
            this.Count = count;
            // Starting at -1 makes the first MoveNext land on index 0.
            this.index = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext()
        {
            // The cursor stops at Count. With count 2: -1→0 true, 0→1 true, 1→2 false, and later
            // calls stay at 2 and return false. With count 0, the first call already returns
            // false.
            if (this.index < this.Count)
            {
                this.index++;
            }
            return this.index < this.Count;
        }

        public virtual void Reset()
        {
            this.index = -1;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
