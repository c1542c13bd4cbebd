using System;
using System.Runtime.InteropServices;

namespace jallaTia.Security
{
	/// <summary>
	/// A block of unmanaged memory (or another native handle, in derived classes) that is freed
	/// once, on Dispose. A zero handle is the null handle and frees nothing.
	/// </summary>
	public class GlobalHandle : IDisposable
	{
		internal IntPtr m_handle = IntPtr.Zero;

		public GlobalHandle()
		{
		}

		/// <summary>
		/// Takes over a handle; ReleaseHandle frees it as global memory unless a derived class
		/// says otherwise.
		/// </summary>
		public GlobalHandle(IntPtr handle)
		{
			m_handle = handle;
		}

		/// <summary>
		/// Allocates size bytes of zeroed global memory.
		/// </summary>
		public GlobalHandle(int size)
		{
			if (size > 0)
			{
				m_handle = Marshal.AllocHGlobal(size);
				Marshal.Copy(new byte[size], 0, m_handle, size);
			}
		}

		/// <summary>
		/// Allocates global memory holding a copy of the bytes.
		/// </summary>
		public GlobalHandle(byte[] data) : this(data == null ? 0 : data.Length)
		{
			if (data != null && data.Length > 0)
			{
				Marshal.Copy(data, 0, m_handle, data.Length);
			}
		}

		public static GlobalHandle NullHandle
		{
			get { return new GlobalHandle(IntPtr.Zero); }
		}

		public IntPtr Handle
		{
			get { return m_handle; }
			set { m_handle = value; }
		}

		/// <summary>
		/// The handle as the first entry of an array, for calls that take the object to work on
		/// by pointer.
		/// </summary>
		public IntPtr[] Handles
		{
			get { return new IntPtr[] { m_handle }; }
		}

		/// <summary>
		/// A copy of the first count bytes.
		/// </summary>
		public byte[] GetBytes(int count)
		{
			byte[] result = new byte[count];
			if (count > 0 && !IsInvalid)
			{
				Marshal.Copy(m_handle, result, 0, count);
			}
			return result;
		}

		public bool IsInvalid
		{
			get { return m_handle == IntPtr.Zero; }
		}

		public virtual void ReleaseHandle()
		{
			if (!IsInvalid)
			{
				Marshal.FreeHGlobal(m_handle);
			}
		}

		public void Dispose()
		{
			ReleaseHandle();
			m_handle = IntPtr.Zero;
		}
	}
}
