namespace ElviZa.Forms.NonMDI.Misc
{
	using Infragistics.Win.UltraWinChart;
	using System.Windows.Forms;
	using ElviZa.Config;


	/// <summary>
	/// These strings serve as keys for chart series and data columns. Each value matches its
	/// constant's name, so changing a value changes the key that the code binds to.
	/// </summary>
	public class CompareFieldNames
	{
		/// <summary>
		/// This series is the current week; the next one is the previous week, for comparison in
		/// the chart.
		/// </summary>
		public const string UltraChartAktualWeekSeries = "UltraChartAktualWeekSeries";
		public const string UltraChartLastWeekSeries = "UltraChartLastWeekSeries";

		public const string ShippedDate = "ShippedDate";
		public const string PackageCount = "PackageCount";

		public const string RecordDayWeekOfDayLabel = "RecordDayWeekOfDayLabel";
	} // End of Class
}
