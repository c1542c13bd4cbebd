namespace jallaTia.Licensing
{
	/// <summary>
	/// How content is encoded before it is decoded back to raw licence bytes.
	/// </summary>
	public enum ContentEncoding
	{
		/// <summary>Encoding the same as in content (ie no encoding on decode).</summary>
		AsIs,
		/// <summary>Base64 ASCII encoded.</summary>
		Base64,
		/// <summary>Hex stream encoded.</summary>
		Hex,
	}
}
