/*
 * Maps a stock entity's numeric StockType to the matching connector and passes both the entity and
 * the status publisher to it. File and eBayFile both get a FileStockConnector. Any value not
 * listed returns null, so callers must check the result.
 */
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;

namespace ElviZa.Helpers.StockConnectors
{
	public class StockConnectorFactory
	{
		public static StockConnectorBase Create(StockEntity x_Stock, StatusPublisherHelper x_Sph)
		{
			StockConnectorBase connector;
			switch ((StockType)x_Stock.StockType)
			{
				case StockType.Default:
					{
						connector = new StockConnector(x_Stock, x_Sph);
					}
					break;
				case StockType.File:
					{
						connector = new FileStockConnector(x_Stock, x_Sph);
					}
					break;
				case StockType.eBay:
					{
						connector = new eBayStockConnector(x_Stock, x_Sph);
					}
					break;
				case StockType.WooCommerce:
					{
						connector = new WooCommerceStockConnector(x_Stock, x_Sph);
					}
					break;
				case StockType.BigCommerce:
					{
						connector = new BigCommerceStockConnector(x_Stock, x_Sph);
					}
					break;
				case StockType.eBayFile:
					{
						connector = new FileStockConnector(x_Stock, x_Sph);
					}
					break;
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
