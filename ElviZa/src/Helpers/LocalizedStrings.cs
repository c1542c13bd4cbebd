namespace ElviZa
{
	/// <summary>
	/// Texts of the current language by key (Utils.Sys.LocalizedString, which holds no translations:
	/// a key is its own text).
	/// </summary>
	public sealed partial class LocalizedStrings
	{
		public static readonly LocalizedStrings Currency = new LocalizedStrings("Currency");

		private readonly string _Key;

		private LocalizedStrings(string x_Key)
		{
			_Key = x_Key;
		}

		public string GetValue()
		{
			return Utils.Sys.LocalizedString.GetText<string>(_Key);
		}
	}
}
