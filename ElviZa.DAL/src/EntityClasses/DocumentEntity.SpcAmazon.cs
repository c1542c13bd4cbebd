namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older document's numbers the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA) reads of an
	/// imported document: its own number and the number of the document it refers to. That model numbers each
	/// document by its type; this DAL has no column for either, so they stand in memory (unset, null).
	/// </summary>
	public partial class DocumentEntity
	{
		public string Docno { get; set; }
		public string RefNo { get; set; }
	}
}
