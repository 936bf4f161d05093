/*
 * Pairs a managed string with a pointer to an ANSI character buffer so either form can be passed
 * on through the implicit conversions. Only a buffer that this class allocates is released,
 * through Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal sealed class AnsiString : IDisposable
{
    private IntPtr ip;

    private string str;

    private bool shouldFree;

    private AnsiString(AnsiString other)
    {
    }

    /// <summary>
    /// Wraps an existing native string. Its text is copied into the managed string, but the pointer
    /// is borrowed, so it is never freed here.
    /// </summary>
    public unsafe AnsiString(sbyte* @string)
    {
        this.ip = (IntPtr)@string;
        this.str = Marshal.PtrToStringAnsi(this.ip);
        this.shouldFree = false;
    }

    public AnsiString(string @string)
    {
        this.str = @string;
        // A null string gives a zero pointer with nothing to free.
        if (@string != null)
        {
            this.ip = Marshal.StringToHGlobalAnsi(@string);
            this.shouldFree = true;
            return;
        }
        this.ip = IntPtr.Zero;
        this.shouldFree = false;
    }

    private void Release()
    {
        this.FreeBuffer();
        // Clearing the flag makes a later Release or Dispose skip the free, so the buffer is
        // released once.
        this.shouldFree = false;
    }

    private void FreeBuffer()
    {
        // Only a buffer from StringToHGlobalAnsi sets this flag.
        if (this.shouldFree)
        {
            Marshal.FreeHGlobal(this.ip);
        }
    }

    public static implicit operator string(AnsiString ansi)
    {
        return ansi.str;
    }

    public static unsafe implicit operator sbyte*(AnsiString ansi)
    {
        return (sbyte*)ansi.ip;
    }

    [SpecialName]
    private void op_Assign(AnsiString other)
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this.Release();
            return;
        }
        // With disposing false, the buffer is freed but the flag stays set.
        this.FreeBuffer();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
