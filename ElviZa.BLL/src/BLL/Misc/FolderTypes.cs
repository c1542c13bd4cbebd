namespace ElviZa.BLL
{
	/// <summary>
	/// The first level of the navigation tree a list is loaded for (DbLoadOptions.FolderLevel1).
	/// </summary>
	public enum FolderTypes
	{
		Orders,
		Commodities,
		EbayUsers,
		AmazonUsers,
		MemberMessages,
		Statistics,
	}

	/// <summary>
	/// How a folder's rows are loaded (DbLoadOptions.Presentation): as typed rows for a list, or with the details of each entity.
	/// </summary>
	public enum PresentationAs
	{
		Typed,
		Details,
	}

	/// <summary>The severity of a LogEntry.</summary>
	public enum LogMessageType
	{
		Debug,
		Warning,
		Error,
	}
}
