namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older parcel members the AutoStore stock connector (ElviZa AutoStoreStockConnector) sets when a shipping note
	/// failed or passed the warehouse transfer. This DAL has no column for them, so they are kept in memory.
	/// </summary>
	public partial class ParcelEntity
	{
		public string StorageTransferStatus { get; set; }
		public string StorageTransferResult { get; set; }
		public bool ManuallyImported { get; set; }
	}
}
