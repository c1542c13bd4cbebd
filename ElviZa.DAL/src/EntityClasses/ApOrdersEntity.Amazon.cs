namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older order row's Amazon values the Amazon synchronizer (ElviZa AmazonSynchronizer) reads and writes: its
	/// report reference, sync channel and info, and the Amazon item and transaction IDs. This DAL has no column
	/// for them, so they stand in memory (unset).
	/// </summary>
	public partial class ApOrdersEntity
	{
		public string OrderReportRefInfo { get; set; }
		public db_ApOrdersSyncChannel SyncChannel { get; set; }
		public string SyncInfo { get; set; }
		public string AmazonItemTransactionId { get; set; }
		public string TransactionId { get; set; }
	}

	public enum db_ApOrdersSyncChannel
	{
		None,
		AmazonUnified
	}
}
