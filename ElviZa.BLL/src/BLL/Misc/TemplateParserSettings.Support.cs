namespace ElviZa.BLL.Misc
{
	/// <summary>
	/// The names TemplateParserSettings.cs reads besides its own file: the
	/// slide-show site and the string helper are the template parser's (TemplateParser.Support.cs); the gradient
	/// folders, the border separator, the gradient file names and the user text of a gradient without a direction
	/// are not set (none, null). Nothing creates the settings.
	/// </summary>
	public partial class TemplateParserSettings
	{
		private class Global : TemplateParser.Global
		{
		}

		private class StringHelper : TemplateParser.StringHelper
		{
		}

		private static class Constants
		{
			public static readonly string sConstWebsiteContentUrl = null;
			public static readonly string sConstWebsiteGraphicsFolder = null;
			public static readonly string SavePathForBackgroundGradients = null;
			public static readonly char ssBorderSeparator = '\0';
		}

		private static class GUIStrings
		{
			public static readonly string ugBackgroundIsSet = null;
		}

		private partial class GradientSetting
		{
			private string GetFilePath(string x_sFolder, int width, int height, int pixelsBefore, int pixelsAfter, bool x_Url)
			{
				return null;
			}
		}
	}
}
