namespace ElviZa.BLL.Config
{
	/// <summary>
	/// How this installation of the program runs; the start sets InstallType.
	/// </summary>
	public class Config
	{
		public enum InstallTypes
		{
			StandAlone,
			Server,
			TerminalClient,
		}

		private static readonly Config _Instance = new Config();

		public static Config Instance
		{
			get { return _Instance; }
		}

		public InstallTypes InstallType { get; set; }

		/// <summary>
		/// Keys of the business layer's own settings.
		/// </summary>
		public static class BLL
		{
			/// <summary>This process parses the orders (true) or leaves that to another one.</summary>
			public const string gbIsOrderParser = "gbIsOrderParser";
		}

		/// <summary>
		/// One setting of the program's configuration file (appSettings), by its key.
		/// </summary>
		public ConfigItem ConfigByKey(string x_Key)
		{
			return new ConfigItem(System.Configuration.ConfigurationManager.AppSettings[x_Key]);
		}

		/// <summary>
		/// The text of one setting; a missing or unreadable value gives the caller's default.
		/// </summary>
		public class ConfigItem
		{
			private readonly string _Value;

			public ConfigItem(string x_Value)
			{
				_Value = x_Value;
			}

			public bool GetBoolValue(bool x_Default)
			{
				bool TempValue;
				return bool.TryParse(_Value, out TempValue) ? TempValue : x_Default;
			}
		}
	}
}
