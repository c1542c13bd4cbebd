namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older document's custom ID and detailed disposition the Amazon synchronizer (ElviZa AmazonSynchronizer)
	/// reads: this DAL has no column for either, so they stand in memory (unset, null).
	/// </summary>
	public partial class DocumentEntity
	{
		public string CustomId { get; set; }
		public string DetailedDisposition { get; set; }
	}
}
