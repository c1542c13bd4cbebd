namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The item number the ePages client names an uploaded image after; no column holds it, so it stands in memory.
	/// </summary>
	public partial class ApImagesEntity
	{
		public string ItemNumber { get; set; }
	}
}
