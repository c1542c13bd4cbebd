namespace jallaTia.Licensing
{
	/// <summary>
	/// An enumeration of license types supported by the system.
	/// </summary>
	public enum LicenseType
	{
		/// <summary>The component will use free processing logic.</summary>
		Free			= 0,
		/// <summary>The component will use trial processing logic and generate trials on the fly.</summary>
		Trial			= 1,
		/// <summary>The component will use free processing logic and will generate OEM runtime licenses.</summary>
		Runtime			= 2,
		/// <summary>The component will use trial processing logic and will generate OEM runtime licenses.</summary>
		TrialRuntime	= 3,
		/// <summary>The component will use full processing logic and will enforce full computer limits.</summary>
		Computer		= 4,
		/// <summary>The component will use trial processing logic and will enforce full computer limits.</summary>
		Student			= 5,
		/// <summary>The component will use full processing logic and will enforce full developer limits.</summary>
		Developer		= 6,
		/// <summary>The component will use full processing logic and will enforce full professional limits.</summary>
		Professional	= 7,
		/// <summary>The component will use full processing logic and will enforce full department limits.</summary>
		Enterprise		= 8,
		/// <summary>The component will use the public key token only.</summary>
		PublicKeyToken	= 9,
		/// <summary>No licence: the free processing logic.</summary>
		None			= Free,
		/// <summary>No licence: the free processing logic.</summary>
		Unlicensed		= Free,
		/// <summary>An evaluation that ran out falls back to the free processing logic.</summary>
		ExpireEval		= Free,
		/// <summary>The trial processing logic.</summary>
		Demo			= Trial,
		/// <summary>The trial processing logic.</summary>
		DemoMode		= Trial,
	}
}
