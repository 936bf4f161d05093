/*
 * Wraps a native object handle stored as a long and releases it through the type-specific native
 * free function when the wrapper owns it. Equality and hashing go by handle value alone.
 * Dispose(true) frees the handle and then zeroes it, so a later dispose does nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MTInterfaceDotNet;

public abstract class HandleWrapper : IDisposable
{
	/// <summary>
	/// Zero means no native object; FreeHandle_ skips a zero handle.
	/// </summary>
	private long handle;

	/// <summary>
	/// When false, disposal never calls a native free function.
	/// </summary>
	private protected readonly bool OwnsHandle;

	public HandleWrapper([MarshalAs(UnmanagedType.U1)] bool ownsHandle)
	{
		OwnsHandle = ownsHandle;
	}

	private void FreeHandle()
	{
		FreeHandle_();
		// Zeroing after the free makes repeated Dispose calls harmless, since FreeHandle_ then
		// sees zero.
		handle = 0;
	}

	private void FreeHandle_()
	{
		if (OwnsHandle && handle != 0)
		{
			// Matching is on the exact runtime type, so a derived class not listed here throws.
			// Cloud is neither freed nor rejected.
			Type type = GetType();
			if (type == typeof(Camera))
			{
				Module1.Camera_Free(handle);
			}
			else if (type == typeof(Collection))
			{
				Module1.Collection_Free(handle);
			}
			else if (type == typeof(Facet))
			{
				Module1.Facet_Free(handle);
			}
			else if (type == typeof(Marker))
			{
				Module1.Marker_Free(handle);
			}
			else if (type == typeof(XPoint))
			{
				Module1.XPoint_Free(handle);
			}
			else if (type == typeof(Persistence))
			{
				Module1.Persistence_Free(handle);
			}
			else if (type == typeof(Vector))
			{
				Module1.Vector_Free(handle);
			}
			else if (type == typeof(Xform3D))
			{
				Module1.Xform3D_Free(handle);
			}
			else if (type != typeof(Cloud))
			{
				throw new Exception("Unknown Object type");
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool Equals(HandleWrapper other)
	{
		if ((object)other == null)
		{
			return false;
		}
		return handle == other.handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (obj != null)
		{
			// Unlike Equals(HandleWrapper) and ==, this overload also needs the exact same runtime
			// type. Two different wrapper types holding equal handles are unequal here.
			if (GetType() != obj.GetType())
			{
				return false;
			}
			return handle == (obj as HandleWrapper)?.handle;
		}
		return false;
	}

	public override int GetHashCode()
	{
		return handle.GetHashCode();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(HandleWrapper value1, HandleWrapper value2)
	{
		if ((object)value1 == null)
		{
			return (object)value2 == null;
		}
		if ((object)value2 == null)
		{
			return false;
		}
		return value1.handle == value2.handle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(HandleWrapper value1, HandleWrapper value2)
	{
		return !(value1 == value2);
	}

	internal long Handle
	{
		get
		{
			return handle;
		}
		set
		{
			handle = value;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			FreeHandle();
			return;
		}
		// With disposing false, the native object is freed but the handle field keeps its old
		// value.
		FreeHandle_();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
