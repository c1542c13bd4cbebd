/*
 * Holds one shared relation object for most of the Document relations, so internal syncing code
 * can reuse them instead of building new ones. Each DocumentRelations getter builds a new
 * IEntityRelation on every call through ModelInfoProviderSingleton, so reading that getter once
 * and keeping the result gives one shared instance per relation for the whole process. The static
 * constructor fills most of the fields, and two more are filled by field initializers. The runtime
 * runs all of this once, before the class is first used.
 */
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDocumentRelations 
	{
		/// <summary>
		/// Each field holds the relation returned by the DocumentRelations getter of the same name
		/// without the Static suffix. The first ten are the one-to-many relations keyed on
		/// Document.ApAppId, and the rest are many-to-one relations from Document foreign keys to
		/// the ID of the related entity.
		/// </summary>
		internal static readonly IEntityRelation ApOrderRelationEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation ApOrderRelationEntityUsingParentOrderDBIDStatic;
		internal static readonly IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderIdStatic;
		internal static readonly IEntityRelation ApPaymentOrderMappingEntityUsingApOrderIdStatic;
		internal static readonly IEntityRelation MailInboxEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation MailOutboxEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation ParcelEntityUsingShippingNoteDBIDStatic;
		internal static readonly IEntityRelation TagOrderMappingEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation TicketEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation TransactionsEntityUsingOrderDBIDStatic;
		internal static readonly IEntityRelation AddressEntityUsingBillingAddressDBIDStatic;
		internal static readonly IEntityRelation AddressEntityUsingPayPalAddressDBIDStatic;
		internal static readonly IEntityRelation AddressEntityUsingSellerAddressDBIDStatic;
		internal static readonly IEntityRelation AddressEntityUsingShippingAddressIDStatic;
		internal static readonly IEntityRelation AddressEntityUsingSupplierAddressDBIDStatic;
		internal static readonly IEntityRelation EbayuserEntityUsingBuyerDbIDStatic;
		internal static readonly IEntityRelation ShippingdetailsEntityUsingShippingDetailsIdStatic;
		internal static readonly IEntityRelation StockEntityUsingSN_StockDBIDStatic;

		/// <summary>CTor</summary>
		static StaticDocumentRelations()
		{
			// A new DocumentRelations instance is created for each field and then dropped, because
			// only the relation its getter returns is kept. Because the fields are readonly, these
			// assignments in the static constructor are the only place they can be set.
			ApOrderRelationEntityUsingOrderDBIDStatic = new DocumentRelations().ApOrderRelationEntityUsingOrderDBID;
			ApOrderRelationEntityUsingParentOrderDBIDStatic = new DocumentRelations().ApOrderRelationEntityUsingParentOrderDBID;
			ApOrderSalesMappingEntityUsingApAppOrderIdStatic = new DocumentRelations().ApOrderSalesMappingEntityUsingApAppOrderId;
			ApPaymentOrderMappingEntityUsingApOrderIdStatic = new DocumentRelations().ApPaymentOrderMappingEntityUsingApOrderId;
			MailInboxEntityUsingOrderDBIDStatic = new DocumentRelations().MailInboxEntityUsingOrderDBID;
			MailOutboxEntityUsingOrderDBIDStatic = new DocumentRelations().MailOutboxEntityUsingOrderDBID;
			ParcelEntityUsingShippingNoteDBIDStatic = new DocumentRelations().ParcelEntityUsingShippingNoteDBID;
			TagOrderMappingEntityUsingOrderDBIDStatic = new DocumentRelations().TagOrderMappingEntityUsingOrderDBID;
			TicketEntityUsingOrderDBIDStatic = new DocumentRelations().TicketEntityUsingOrderDBID;
			TransactionsEntityUsingOrderDBIDStatic = new DocumentRelations().TransactionsEntityUsingOrderDBID;
			AddressEntityUsingBillingAddressDBIDStatic = new DocumentRelations().AddressEntityUsingBillingAddressDBID;
			AddressEntityUsingPayPalAddressDBIDStatic = new DocumentRelations().AddressEntityUsingPayPalAddressDBID;
			AddressEntityUsingSellerAddressDBIDStatic = new DocumentRelations().AddressEntityUsingSellerAddressDBID;
			AddressEntityUsingShippingAddressIDStatic = new DocumentRelations().AddressEntityUsingShippingAddressID;
			AddressEntityUsingSupplierAddressDBIDStatic = new DocumentRelations().AddressEntityUsingSupplierAddressDBID;
			EbayuserEntityUsingBuyerDbIDStatic = new DocumentRelations().EbayuserEntityUsingBuyerDbID;
			ShippingdetailsEntityUsingShippingDetailsIdStatic = new DocumentRelations().ShippingdetailsEntityUsingShippingDetailsId;
			StockEntityUsingSN_StockDBIDStatic = new DocumentRelations().StockEntityUsingSN_StockDBID;
		}
			/// <summary>
			/// C# runs static field initializers before the static constructor body, whatever their
			/// place in the text, so these two fields are set before the eighteen assignments
			/// above.
			/// </summary>
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickListEntityUsingPickListDBIDStatic = new DocumentRelations().PickListEntityUsingPickListDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserIDStatic = new DocumentRelations().DbuserEntityUsingDbUserID;
}
}
