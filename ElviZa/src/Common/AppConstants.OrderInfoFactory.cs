namespace ElviZa.Common
{
	// The folder and file names OrderInfoFactory reads: none is set, so they stay blank
	// (AppEngine.BuildPath then gives the data folder itself).
	public static partial class AppConstants
	{
		public const string FolderTemplatesDefault = "";
		public const string FolderOutput = "";
		public const string FileTemplates = "";
	}
}
