namespace ElviZa.Forms.NonMDI.Misc
{
	using System;
	using ElviZa.Config;


	/// <summary>
	/// One day's shipping figure: the number of packages for the day given in RecordDay.
	/// </summary>
	internal class PackagesPerDayRecord
	{
		#region - - -	Properties	- - -
		public int PackageCount { get; set; }
		public DateTime RecordDay { get; set; }
		#endregion - - -	Properties	- - -
	} // End of Class
}
