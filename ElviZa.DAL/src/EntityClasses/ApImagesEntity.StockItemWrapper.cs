namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The image's position among its stock item's images (BLL StockItemWrapper); no column holds it, so it stands in memory.</summary>
	public partial class ApImagesEntity
	{
		public int DefaultSortPosition { get; set; }
	}
}
