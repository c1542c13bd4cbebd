namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older line member the AutoStore stock connector (ElviZa AutoStoreStockConnector) groups a shipping note's
	/// order lines by: the warehouse shipment they went out with. No column holds it: it is kept in memory.
	/// </summary>
	public partial class TransactionsEntity
	{
		public string ShipmentNr { get; set; }
	}
}
