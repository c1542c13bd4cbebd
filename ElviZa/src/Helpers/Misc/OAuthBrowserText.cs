using System;

namespace ElviZa.Helpers.Misc
{
	/// <summary>Text helpers of the OAuth browser (FOAuthWebbrowser).</summary>
	public static class Str
	{
		public static string FormatEx(string x_Format, params object[] x_Args)
		{
			return string.Format(x_Format, x_Args);
		}
	}

	public static class OAuthBrowserExtensions
	{
		public static bool IsFilled(this string x_Text)
		{
			return !string.IsNullOrEmpty(x_Text);
		}

		public static HtmlAgilityPack.HtmlDocument ParseAsHtml(this string x_Html)
		{
			var doc = new HtmlAgilityPack.HtmlDocument();
			doc.LoadHtml(x_Html ?? "");
			return doc;
		}

		/// <summary>A caught exception goes to the application log.</summary>
		public static void Handle(this Exception x_Exception)
		{
			ErrorHandler.LogException(x_Exception);
		}
	}
}
