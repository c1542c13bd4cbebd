namespace jallaTia.Net.Mail.TNEF
{
	/// <summary>
	/// Determines how an attachment is sent
	/// </summary>
	public enum MAPIAttachMethod
	{
		/// <summary>
		/// no attachment
		/// </summary>
		NoAttachment = 0x00000000, 
		/// <summary>
		/// sent by value
		/// </summary>
		ByValue = 0x00000001, 
		/// <summary>
		/// sent by reference
		/// </summary>
		ByReference = 0x00000002, 
		/// <summary>
		/// sent by reference to a resolve server
		/// </summary>
		ByReferenceResolve = 0x00000003, 
		/// <summary>
		/// sent by reference to a search server
		/// </summary>
		ByReferenceOnly = 0x00000004, 
		/// <summary>
		/// sent as an embedded message
		/// </summary>
		EmbeddedMessage = 0x00000005, 
		/// <summary>
		/// OLE object, type determined by lpProps
		/// </summary>
		Ole = 0x00000006,
	}

}
