namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// State of a shipping note document (Document.Status). Stored as int.
	/// </summary>
	public enum ShippingNoteState
	{
		Pending = 0
	}
}
