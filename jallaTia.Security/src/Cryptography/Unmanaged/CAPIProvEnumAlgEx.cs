/*
 * Mirrors, field for field in sequential order, a native CryptoAPI algorithm-enumeration record so
 * it can be marshaled from unmanaged memory.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace jallaTia.Security.Cryptography.Unmanaged
{
#pragma warning disable 1591

	[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Unicode)]
	internal struct CAPIProvEnumAlgEx
	{
		internal int aiAlgid;
		internal int dwDefaultLen;
		internal int dwMinLen;
		internal int dwMaxLen;
		internal int dwProtocols;
		internal int dwNameLen;

		/// <summary>
		/// An inline fixed 20-byte buffer, so changing SizeConst would shift the offset of every
		/// later field.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
		internal byte[] szName;

		internal int dwLongNameLen;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
		internal byte[] szLongName;
	}
	
#pragma warning restore 1591
}
