/*
 * Each protocol takes its own two-bit pair, so values combine with bitwise OR.
 */
namespace jallaTia.Security.Ssl
{
	using System;

	[Flags]
	public enum SslProtocolType {
		None	= 0x00,
		Default = unchecked((int)0xC0000000),
		Ssl2	= 0x0000000C,
		Ssl3	= 0x00000030,
		Sslv3	= Ssl3,
		Tls		= 0x000000C0
	}
}
