namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older shipping-note members the AutoStore stock connector (ElviZa AutoStoreStockConnector) reads and writes:
	/// the state of its transfer to the warehouse, the sub-client whose settings apply and the client's order ID.
	/// This DAL has no column for them, so they are kept in memory (unset, null).
	/// </summary>
	public partial class DocumentEntity
	{
		public string StorageTransferStatus { get; set; }
		public string StorageTransferResult { get; set; }
		public string StorageTransferNumber { get; set; }
		public string SubID { get; set; }
		public string ClientOrderID { get; set; }
	}
}
