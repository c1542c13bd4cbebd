using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;

namespace ElviZa.Helpers.StockConnectors
{
	public class StockConnectorFactory
	{
		/// <summary>
		/// Returns null for a stock type not listed below, so callers must check the result.
		/// </summary>
		public static StockConnectorBase Create(StockEntity x_Stock, StatusPublisherHelper x_Sph)
		{
			StockConnectorBase connector;
			// The stock types of the older generation (Default, File, eBay, WooCommerce, BigCommerce, eBayFile) and their
			// connectors stand nowhere in this tree and nothing asks for them; of this tree's types only AutoStore has a
			// connector.
			switch ((StockType)x_Stock.StockType)
			{
				case StockType.AutoStore:
					{
						connector = new AutoStoreStockConnector(x_Stock, x_Sph);
					}
					break;
				default:
					{
						connector = null;
					}
					break;
			}

			return connector;
		}
	}
}
