namespace ElviZa.Config.Data
{
	/// <summary>
	/// The row number and the catalog product ids (EPIDs) of a replacement, as FCategoryReplace shows and runs them.
	/// </summary>
	public partial class CategoryReplaceData
	{
		/// <summary>Number of the row in the replacement list.</summary>
		public int ID { get; set; }

		/// <summary>The catalog product id (EPID) to be replaced; empty or "0" for none.</summary>
		public string EpidOld { get; set; }

		/// <summary>The catalog product id (EPID) that replaces it.</summary>
		public string EpidNew { get; set; }
	}
}
