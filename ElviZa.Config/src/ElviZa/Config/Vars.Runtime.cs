using System;
using System.Globalization;
using Utils.GlobalProperties;

namespace ElviZa.Config
{
	public partial class Vars
	{
		/// <summary>
		/// Turns on the extra checks and messages meant for development and support.
		/// </summary>
		public static bool Debug { get; set; }

		public static bool Is64bitProcess
		{
			get { return Environment.Is64BitProcess; }
		}

		/// <summary>
		/// True on installations in Germany, judged by the region the system is set to.
		/// </summary>
		public static bool CountryDE
		{
			get { return RegionInfo.CurrentRegion.TwoLetterISORegionName == "DE"; }
		}

		public static OperationalProperties.AppEdition Edition { get; set; } = OperationalProperties.AppEdition.Pro;

		/// <summary>
		/// Folder of the document templates, relative to the program folder.
		/// </summary>
		public static string PathDocTemplates
		{
			get { return "Templates"; }
		}
	}
}
