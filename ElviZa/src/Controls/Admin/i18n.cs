using ElviZa.Controls;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Texts of the settings panes given in German: the application's string resource of that text
	/// (Translator.GetText) where it holds one, else the text as given. Used in Controls/Admin.
	/// </summary>
	public static class i18n
	{
		public static string T(string x_Text)
		{
			return Translator.GetText(x_Text) ?? x_Text;
		}
	}
}
