/*
 * Holds unmanaged memory made while passing managed data to native code, and frees it on Dispose.
 * UnmanagedStringHolder copies a string into global memory and writes its address to the caller's
 * pointer. marshal_context keeps objects in a list and disposes each IDisposable one when it is
 * itself disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;
	}

	internal unsafe class UnmanagedPointerHolder : context_node_base, IDisposable
	{
		private sbyte* _ptr;

		private void Destroy()
		{
			FreeNative();
		}

		private void FreeNative()
		{
			Module1.FreeHostMemory(_ptr);
			// KeepAlive keeps this object reachable until the free call has returned.
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	internal class UnmanagedStringHolder : context_node_base, IDisposable
	{
		private nint _ip;

		public unsafe UnmanagedStringHolder(char** _to_object, string _from_object)
		{
			// StringToHGlobalUni makes a null-terminated UTF-16 copy, and the memory stays valid
			// until Dispose frees it.
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intPtr;
			*_to_object = (char*)((IntPtr)_ip).ToPointer();
			GC.KeepAlive(this);
		}

		private void Destroy()
		{
			FreeNative();
		}

		private void FreeNative()
		{
			// A null string gives IntPtr.Zero, which is not freed.
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
				return;
			}
			FreeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		private void Destroy()
		{
			// Entries are disposed in the order they were added; entries that are not IDisposable
			// are skipped.
			foreach (object clean_up in _clean_up_list)
			{
				if (clean_up is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// With disposing false, nothing in the list is released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
