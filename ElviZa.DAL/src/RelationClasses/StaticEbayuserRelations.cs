/*
 * Keeps one relation object per Ebayuser relation in static readonly fields, so code in this
 * assembly can reuse the same instance instead of asking EbayuserRelations again. Each field is
 * filled by constructing a fresh EbayuserRelations and reading the property whose name the field
 * repeats with a Static suffix. Because the class has an explicit static constructor, C# runs all
 * field initializers, in source order, just before the first access to any member, and the empty
 * constructor body runs after them.
 */
namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEbayuserRelations
	{
		/// <summary>
		/// Each initializer makes its own EbayuserRelations instance of that exact type, so the
		/// virtual getters resolve to EbayuserRelations' own implementations, not to any subclass
		/// override.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingEBayUserDBIDStatic = new EbayuserRelations().DbuserEntityUsingEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingBuyerDbIDStatic = new EbayuserRelations().DocumentEntityUsingBuyerDbID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingEbayUserDBIDStatic = new EbayuserRelations().HistoryEntityUsingEbayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingSellerDBIDStatic = new EbayuserRelations().ItemsEntityUsingSellerDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingEbayUserDBIDStatic = new EbayuserRelations().MailInboxEntityUsingEbayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingEbayUserDBIDStatic = new EbayuserRelations().MailOutboxEntityUsingEbayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NewsletterProjectEntityUsingDBUserIDStatic = new EbayuserRelations().NewsletterProjectEntityUsingDBUserID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NewsletterRecipientEntityUsingCustomerIDStatic = new EbayuserRelations().NewsletterRecipientEntityUsingCustomerID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShopConnectorStockItemMappingsEntityUsingDbUserDBIDStatic = new EbayuserRelations().ShopConnectorStockItemMappingsEntityUsingDbUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingSupplierDBIDStatic = new EbayuserRelations().StockEntityUsingSupplierDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingSupplierEBayUserDBIDStatic = new EbayuserRelations().StockItemHistoryEntityUsingSupplierEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemHistoryEntityUsingEbayUserDBIDStatic = new EbayuserRelations().StockItemHistoryEntityUsingEbayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemSupplierMappingEntityUsingSupplierEBayUserDBIDStatic = new EbayuserRelations().StockItemSupplierMappingEntityUsingSupplierEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagUserMappingEntityUsingEBayUserDBIDStatic = new EbayuserRelations().TagUserMappingEntityUsingEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TicketEntityUsingCustomerDBIDStatic = new EbayuserRelations().TicketEntityUsingCustomerDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingBuyerDBIDStatic = new EbayuserRelations().TransactionsEntityUsingBuyerDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingRegistrationAddressIDStatic = new EbayuserRelations().AddressEntityUsingRegistrationAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSeller_PaymentAddressDBIDStatic = new EbayuserRelations().AddressEntityUsingSeller_PaymentAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingBuyer_ShippingAddressIDStatic = new EbayuserRelations().AddressEntityUsingBuyer_ShippingAddressID;
		/// <summary>
		/// If any getter throws while these initializers run, the runtime wraps the error in a
		/// TypeInitializationException and the class stays unusable for the rest of the application
		/// domain, so every later access to any field fails too.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new EbayuserRelations().EnvironmentEntityUsingEnvironmentID;


		/// <summary>CTor</summary>
		static StaticEbayuserRelations()
		{
		}
			/// <summary>
			/// Although declared after the static constructor, this initializer still runs after
			/// all fields above it and before the constructor body, because C# orders static field
			/// initializers by their position in the source, wherever the constructor sits.
			/// </summary>
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserIDStatic = new EbayuserRelations().DbuserEntityUsingDbUserID;
		/// <summary>
		/// Like every field here, this one reads its getter once, and that getter is not called
		/// again for this field while the application domain lives.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserOptionsEntityUsingEbayuserOptionsIDStatic = new EbayuserRelations().EbayuserOptionsEntityUsingEbayuserOptionsID;
}
}
