/*
 * Declares the internal token kinds for address parsing as bit flags, so kinds can be combined
 * into one mask, and richtext token kinds as plain sequential values.
 */
using System;

namespace jallaTia.Net.Mail.Parsing
{
	/// <summary>
	/// RFC 822 token type
	/// </summary>
	[Flags]
	internal enum RFC822TokenType
	{
		Empty = 0,
		Comment = 1,
		QuotedString = 1 << 1,
		DotAtom = 1 << 2,
		AddressSpec = 1 << 3,
		DomainLiteral = 1 << 4,
		Comma = 1 << 5,
		Colon = 1 << 6,
		SemiColon = 1 << 7,
		WhiteSpace = 1 << 8,
		LeftAngleChar = 1 << 9,
		RightAngleChar = 1 << 10,
		AtChar = 1 << 11,
		OrdinaryChar = 1 << 12,
		Slash = 1 << 13,
		/// <summary>
		/// Eof takes bit 15, value 32768, skipping bit 14.
		/// </summary>
		Eof = 1 << 15
	}

	/// <summary>
	/// richtext token type
	/// </summary>
	internal enum RichtextTokenType
	{
		OpeningTag,
		Content,
		ClosingTag,
		Eof
	}
}
