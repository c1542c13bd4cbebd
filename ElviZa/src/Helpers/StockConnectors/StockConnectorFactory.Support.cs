/*
 * Gives the older stock connector types a shared base. Their settings are deserialized from the
 * stock's stored connector settings, using the stock's type. Their shipping-note transfer does
 * nothing. The five concrete connectors only forward their constructor to this base.
 */
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa.Helpers.StockConnectors
{
	// The older generation's connectors StockConnectorFactory makes: each reads its settings from the stock as its
	// type gives them; they have no shipping-note transfer, so they transfer none.
	public abstract class OlderStockConnectorBase : StockConnectorBase
	{
		protected OlderStockConnectorBase(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph)
		{
		}

		protected override StockConnectorSettingsBase Settings
		{
			// Read anew on every access from the stock's current ConnectorSettings text, with
			// StockType cast to the StockType enum.
			get { return StockConnectorSettingsBase.Deserialize(_Stock.ConnectorSettings, (StockType)_Stock.StockType); }
		}

		/// <summary>
		/// Empty, so x_OutSuccessfullTransfered receives no entries.
		/// </summary>
		protected override void SendShippingNotes(IEntityCollection2 x_ShippingNotesToTranser, IEntityCollection2 x_OutSuccessfullTransfered)
		{
		}
	}

	public class StockConnector : OlderStockConnectorBase
	{
		public StockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph) { }
	}

	public class FileStockConnector : OlderStockConnectorBase
	{
		public FileStockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph) { }
	}

	public class eBayStockConnector : OlderStockConnectorBase
	{
		public eBayStockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph) { }
	}

	public class WooCommerceStockConnector : OlderStockConnectorBase
	{
		public WooCommerceStockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph) { }
	}

	public class BigCommerceStockConnector : OlderStockConnectorBase
	{
		public BigCommerceStockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph) { }
	}
}
