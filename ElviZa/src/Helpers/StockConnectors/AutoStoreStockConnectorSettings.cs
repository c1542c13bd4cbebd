/*
 * Holds the connection string AutoStoreStockConnector opens for its SQL Server exports and
 * imports.
 */
using ElviZa.Config;

namespace ElviZa.Helpers.StockConnectors
{
	public partial class AutoStoreStockConnectorSettings : StockConnectorSettingsBase
	{
		private string _DBConnectionString;

		public string DBConnectionString
		{
			get { return _DBConnectionString; }
			set { _DBConnectionString = value; }
		}
	}
}
