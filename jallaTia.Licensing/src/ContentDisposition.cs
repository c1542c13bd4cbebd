namespace jallaTia.Licensing
{
	/// <summary>
	/// Tells LicenseUtils.GetContent how to turn a ContentInfo location into licence bytes.
	/// </summary>
	public enum ContentDisposition
	{
		/// <summary>A license encoded in Base64 in the local assembly resources.</summary>
		InlineBase64,			// through embedded resources
		/// <summary>A license encoded in BinHex in the local assembly resources.</summary>
		InlineBinHex,			// read bytes from resources
		/// <summary>A license in a serialized data format in the file system.</summary>
		File,					// read bytes from the file
		/// <summary>A license in a serialized data format stored as a Base64 encoded string in the registry.</summary>
		RegistryInline,
		/// <summary>A license in a serialized data format contained in a file in the registry.</summary>
		Registry,				// read the contents of a license file defined in a registry key
		/// <summary>A license in a serialized data format stored as a Base64 encoded string in the App.Config</summary>
		ConfigInline,			// configuration setting is the stored license
		/// <summary>A license in a serialized data format contained in a file reference by name from the App.Config</summary>
		Config,					// read the contents of a license file defined in the config file
		/// <summary>The same as Config: a license file named in the App.Config.</summary>
		ConfigFile = Config,
		/// <summary>The same as Registry: a license file named in the registry.</summary>
		RegistryFile = Registry,
	}
}
