namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Which sales a filter shows by the way they were won (Filter.Winningtype). Stored as int.
	/// </summary>
	public enum DataAuctionsWinningType
	{
		All = 0
	}
}
