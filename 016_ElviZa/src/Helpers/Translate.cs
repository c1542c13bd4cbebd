namespace ElviZa.Helpers
{
	/// <summary>Texts by key from the program's resources (blank when the key has none).</summary>
	public static class Translate
	{
		public static string Key(string x_Key)
		{
			return ElviZa.Properties.Resources.ResourceManager.GetString(x_Key) ?? "";
		}
	}
}
