using System.Data;

namespace ElviZa.Helpers.Import
{
	// The older import's product data set, as SellingPlatformConnectorSynchronizer loads it from a
	// connector's products XML.
	public partial class StockItemImportData
	{
		public DataSet DsProducts { get; set; }
	}
}
