namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Where one image of a stock item lies (ApImagePathInfoContainer groups them by StockItemDBID).
	/// </summary>
	public class ApImagePathInfo
	{
		/// <summary>0 when the image belongs to no stock item.</summary>
		public int StockItemDBID { get; set; }
	}
}
