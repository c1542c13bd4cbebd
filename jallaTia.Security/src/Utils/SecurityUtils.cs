using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace jallaTia.Security.Utils
{
	/// <summary>
	/// Byte, file and structure helpers shared by the cryptography classes.
	/// </summary>
	internal class SecurityUtils
	{
		internal static readonly CultureInfo m_englishCulture = new CultureInfo("en-US");

		/// <summary>
		/// A copy of size bytes at ptr; an empty array for a null pointer.
		/// </summary>
		internal static byte[] MakeByteArray(IntPtr ptr, int size)
		{
			byte[] result = new byte[System.Math.Max(size, 0)];
			if (ptr != IntPtr.Zero && size > 0)
			{
				Marshal.Copy(ptr, result, 0, size);
			}
			return result;
		}

		internal static byte[] ReadFileContent(string fileName)
		{
			return File.ReadAllBytes(fileName);
		}

		internal static void SaveContentToFile(byte[] content, string fileName)
		{
			File.WriteAllBytes(fileName, content);
		}

		/// <summary>
		/// Compares length first, then byte by byte: below zero when a sorts first, zero when
		/// equal.
		/// </summary>
		internal static int CompareBytes(byte[] a, byte[] b)
		{
			if (a == null || b == null)
			{
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			}
			if (a.Length != b.Length)
			{
				return a.Length - b.Length;
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i])
				{
					return a[i] - b[i];
				}
			}
			return 0;
		}

		/// <summary>
		/// Drops leading zero bytes, keeping at least one byte.
		/// </summary>
		internal static byte[] TrimBytes(byte[] bytes)
		{
			int skip = 0;
			while (skip < bytes.Length - 1 && bytes[skip] == 0)
			{
				skip++;
			}
			byte[] result = new byte[bytes.Length - skip];
			Array.Copy(bytes, skip, result, 0, result.Length);
			return result;
		}

		/// <summary>
		/// The first four bytes as an unsigned number, least significant first when
		/// littleEndian.
		/// </summary>
		internal static uint MakeUInt32(byte[] bytes, bool littleEndian)
		{
			uint value = 0;
			for (int i = 0; i < 4 && i < bytes.Length; i++)
			{
				int shift = littleEndian ? 8 * i : 8 * (3 - i);
				value |= (uint)bytes[i] << shift;
			}
			return value;
		}

		/// <summary>
		/// Reads a structure of the given type from its marshalled bytes.
		/// </summary>
		internal static object FromBytes(byte[] bytes, Type type)
		{
			GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			try
			{
				return Marshal.PtrToStructure(handle.AddrOfPinnedObject(), type);
			}
			finally
			{
				handle.Free();
			}
		}

		/// <summary>
		/// The marshalled bytes of a structure.
		/// </summary>
		internal static byte[] ToBytes(object structure)
		{
			byte[] bytes = new byte[Marshal.SizeOf(structure)];
			GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			try
			{
				Marshal.StructureToPtr(structure, handle.AddrOfPinnedObject(), false);
			}
			finally
			{
				handle.Free();
			}
			return bytes;
		}
	}
}
