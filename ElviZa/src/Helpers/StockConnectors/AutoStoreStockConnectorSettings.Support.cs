namespace ElviZa.Helpers.StockConnectors
{
	// The settings AutoStoreStockConnector reads beyond the common ones. They are
	// stored with the others (the stock's ConnectorSettings XML); unset, there is no template file, the SQL
	// commands wait the SqlCommand default and no forwarder is named.
	public partial class AutoStoreStockConnectorSettings
	{
		/// <summary>The NVelocity script file that makes the SQL sent for a chunk of a shipping note's lines.</summary>
		public string Template { get; set; }

		public int CommandTimeoutSeconds { get; set; } = 30;

		/// <summary>The forwarder the warehouse ships with (named in the error when the warehouse knows none of it).</summary>
		public string StorageForwarderName { get; set; }
	}
}
