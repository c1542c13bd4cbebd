using System;

namespace Utils.GlobalProperties
{
	/// <summary>
	/// Properties of the running build and installation that the configuration code asks for.
	/// </summary>
	public static class OperationalProperties
	{
		[Flags]
		public enum BuildType
		{
			eBay = 1,
			SQLServer = 2
		}

		public enum AppEdition
		{
			Basic,
			Pro
		}

		/// <summary>
		/// This build talks to eBay and keeps its data in Firebird, not SQL Server.
		/// </summary>
		public static BuildType CurrentBuild = BuildType.eBay;

		/// <summary>
		/// Empty while no XML export folder is configured; the XML export formats are offered only
		/// when it is set.
		/// </summary>
		public static string XMLExportLocation = "";

		/// <summary>
		/// Template file extensions that stand for an .htm template when a template is checked for
		/// being an invoice.
		/// </summary>
		public static string[] FilterExtensions = new string[] { ".html" };

		public static bool IsBuild(BuildType x_BuildType)
		{
			return (CurrentBuild & x_BuildType) == x_BuildType;
		}

		/// <summary>
		/// The program folder, without a trailing separator.
		/// </summary>
		public static string ExepathFlat
		{
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
		}
	}
}
