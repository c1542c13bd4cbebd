namespace ElviZa.DAL.EntityClasses
{
	// The older settings row SellingPlatformConnectorSynchronizer reads (its seller, token and user);
	// no column holds them here: kept in memory, nothing sets them.
	public partial class SynchronizersSyncDataEntity
	{
		public string SellerID { get; set; }
		public string AuthToken { get; set; }
		public string UserID { get; set; }
	}
}
