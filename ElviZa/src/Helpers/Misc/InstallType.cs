namespace ElviZa.Helpers.Misc
{
	/// <summary>
	/// What the WebView2 runtime needs on this machine (InstallInfo.InstallType): a clean install
	/// when no installed version was found, nothing otherwise.
	/// </summary>
	public enum InstallType
	{
		Clean,
		NotRequired,
	}
}
