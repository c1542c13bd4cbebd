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
	}
}
