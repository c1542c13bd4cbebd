namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The image's last related stock item and its display width (BLL SyncImagesDbWithHdThreadHelper); no column holds them,
	/// so they stand in memory.
	/// </summary>
	public partial class ApImagesEntity
	{
		public int? LastRelatedStockItemID { get; set; }

		public int? ExtraInfoDisplayWidth { get; set; }
	}
}
