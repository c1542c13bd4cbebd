/*
 * Gives ItemsEntity a fixed set of string names, one per field of the nested MemberNames class, so
 * code can refer to the entity's members through a shared value instead of retyped literals. The
 * fields are only read-only static strings with no behaviour, so nothing here depends on call
 * order or instance state.
 */
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Items'.<br/><br/>
	/// 
	/// </summary>
	public partial class ItemsEntity : CommonEntityBase
	{
		#region Nested Types
		/// <summary>
		/// Static, so it cannot be instantiated, and each field's value spells exactly its own
		/// identifier.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Declared static readonly rather than const, so other assemblies read the value at
			/// run time instead of copying it in when they compile.
			/// </summary>
			public static readonly string Dbuser = "Dbuser";
			public static readonly string SellerEbayuser = "SellerEbayuser";
			public static readonly string Environment = "Environment";
			public static readonly string Listingdetails = "Listingdetails";
			public static readonly string PromotionalSale = "PromotionalSale";
			public static readonly string Sellingstatus = "Sellingstatus";
			public static readonly string Shippingdetails = "Shippingdetails";
			public static readonly string StockItem = "StockItem";
			public static readonly string ApItemImagesMapping = "ApItemImagesMapping";
			public static readonly string VariationEntities = "VariationEntities";
			public static readonly string MemberMessage = "MemberMessage";
			/// <summary>
			/// Differs from StockItem only by the two trailing underscores, so the two are separate
			/// keys.
			/// </summary>
			public static readonly string StockItem__ = "StockItem__";
			public static readonly string StockItemDetail = "StockItemDetail";
			public static readonly string TagItemMapping = "TagItemMapping";
			/// <summary>
			/// This name and the next two share one stem and differ only in zero, one or two
			/// trailing underscores. The PromotionalSale, Sellingstatus and Shippingdetails groups
			/// below follow the same pattern.
			/// </summary>
			public static readonly string EbayuserCollectionViaItems = "EbayuserCollectionViaItems";
			public static readonly string EbayuserCollectionViaItems_ = "EbayuserCollectionViaItems_";
			public static readonly string EbayuserCollectionViaItems__ = "EbayuserCollectionViaItems__";
			public static readonly string EbayuserCollectionViaTransactions = "EbayuserCollectionViaTransactions";
			/// <summary>
			/// Only the two-underscore form of this stem is present.
			/// </summary>
			public static readonly string ListingdetailsCollectionViaItems__ = "ListingdetailsCollectionViaItems__";
			public static readonly string MemberMessageCollectionViaMemberMessage = "MemberMessageCollectionViaMemberMessage";
			public static readonly string PromotionalSaleCollectionViaItems = "PromotionalSaleCollectionViaItems";
			public static readonly string PromotionalSaleCollectionViaItems_ = "PromotionalSaleCollectionViaItems_";
			public static readonly string PromotionalSaleCollectionViaItems__ = "PromotionalSaleCollectionViaItems__";
			public static readonly string SellingstatusCollectionViaItems = "SellingstatusCollectionViaItems";
			public static readonly string SellingstatusCollectionViaItems_ = "SellingstatusCollectionViaItems_";
			public static readonly string SellingstatusCollectionViaItems__ = "SellingstatusCollectionViaItems__";
			public static readonly string ShippingdetailsCollectionViaItems = "ShippingdetailsCollectionViaItems";
			public static readonly string ShippingdetailsCollectionViaItems_ = "ShippingdetailsCollectionViaItems_";
			public static readonly string ShippingdetailsCollectionViaItems__ = "ShippingdetailsCollectionViaItems__";
			/// <summary>
			/// Ends in Transactions rather than Items, which keeps it distinct from the three
			/// Shippingdetails entries above.
			/// </summary>
			public static readonly string ShippingdetailsCollectionViaTransactions = "ShippingdetailsCollectionViaTransactions";
		}
		#endregion
	}
}
