namespace ElviZa.BLL.Wrapper {
	// The names DocumentWrapper.Marketplace.cs reads besides the wrapper's own; the
	// document's own values are kept in memory on DocumentEntity (ElviZa.DAL DocumentEntity.Marketplace.cs).
	public partial class DocumentWrapper {
		public bool IsMerchantFulfilledOrder => _EntityResolved.IsMerchantFulfilledOrder;
	}

	public enum ShopConnectorType {
		AmazonMWS
	}

	/// <summary>Not 0: IsInvoiceLocked reads 0 for a document without parent, and a missing parent never locks.</summary>
	public enum PartnerMarketPlace {
		Amazon = 1
	}
}
