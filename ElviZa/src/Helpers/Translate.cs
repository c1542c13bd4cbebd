namespace ElviZa.Helpers
{
	/// <summary>Texts by key through the program's Localization (blank when the key has none).</summary>
	public static class Translate
	{
		public static string Key(string x_Key)
		{
			return ElviZa.Base.Localization.Translate(x_Key) ?? "";
		}
	}
}
