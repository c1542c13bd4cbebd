using CommonControls.METAFunctions;

namespace Utils
{
	/// <summary>Settings of the controls that are kept per user.</summary>
	public static class GlobalSettings
	{
		/// <summary>Whether the tip of the day shows at start; kept in the registry, on until switched off.</summary>
		public static bool EnableTipOfTheDaySetting
		{
			get { return WinRegistry.Read("Settings", "EnableTipOfTheDay", 1) != 0; }
			set { WinRegistry.Write("Settings", "EnableTipOfTheDay", value ? 1 : 0); }
		}
	}

	/// <summary>Images and texts of the controls by name; none are shipped, so lookups give null.</summary>
	public static class ResourcesManager
	{
		public static object GetObject(string x_Name)
		{
			return null;
		}
	}
}
