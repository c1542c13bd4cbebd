using System;

namespace jallaTia.Licensing
{
	/// <summary>
	/// A bit flag enumeration of licensing abilities.
	/// </summary>
	[Flags]
	public enum LicenseAbility
	{
		/// <summary>Restricted server usage.</summary>
		None		= 0x0000,
		/// <summary>Only server connectivity is restricted server usage.</summary>
		Ssl			= 0x0001,
		/// <summary>Only TNEF enhanced messages support is restricted key.</summary>
		Tnef		= 0x0002,
		/// <summary>Only direct transfer support is restricted key.</summary>
		DirectSmtp	= 0x0004,
		/// <summary>Only MDN support is restricted key.</summary>
		Mdn			= 0x0008,
		/// <summary>Only DSN support is restricted key.</summary>
		Dsn			= 0x0010,
		/// <summary>Sender stated a restriction for proxy support.</summary>
		Proxy		= 0x0020,
		/// <summary>Only e-mail provider specific support is restricted key.</summary>
		ProviderSupport	= 0x0040,
	}
}
