using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VendorOrder. </summary>
	public class VendorOrderRelations: DocumentRelations
	{
		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - ApOrderRelation.OrderDBID</summary>
		public override IEntityRelation ApOrderRelationEntityUsingOrderDBID
		{
			// The field pair lists the order's ApAppId first because this side holds the primary
			// key, and the true flag marks the PK side as the start entity; the name given becomes
			// the navigator on VendorOrder.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "ApOrderRelation", true, new[] { VendorOrderFields.ApAppId, ApOrderRelationFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - ApOrderRelation.ParentOrderDBID</summary>
		public override IEntityRelation ApOrderRelationEntityUsingParentOrderDBID
		{
			// This shares ApAppId with the relation above but joins ParentOrderDBID, so a distinct
			// navigator name is needed or the two relations would collide when resolved.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "ApOrderParentRelation", true, new[] { VendorOrderFields.ApAppId, ApOrderRelationFields.ParentOrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ApOrderSalesMappingEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - ApOrderSalesMapping.ApAppOrderId</summary>
		public override IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderId
		{
			// Sales mappings match the order through ApAppId, not through a separate primary key,
			// so changing ApAppId orphans every mapping row.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "ApOrderSalesMapping", true, new[] { VendorOrderFields.ApAppId, ApOrderSalesMappingFields.ApAppOrderId }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ApPaymentOrderMappingEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - ApPaymentOrderMapping.ApOrderId</summary>
		public override IEntityRelation ApPaymentOrderMappingEntityUsingApOrderId
		{
			// Payment mappings are keyed on ApOrderId against ApAppId; any order with the same
			// ApAppId value would join the same payments.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "ApPaymentOrderMapping", true, new[] { VendorOrderFields.ApAppId, ApPaymentOrderMappingFields.ApOrderId }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and MailInboxEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - MailInbox.OrderDBID</summary>
		public override IEntityRelation MailInboxEntityUsingOrderDBID
		{
			// Inbound mail rows point at the order through OrderDBID, which holds the ApAppId
			// value rather than a row ID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "MailInbox", true, new[] { VendorOrderFields.ApAppId, MailInboxFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - MailOutbox.OrderDBID</summary>
		public override IEntityRelation MailOutboxEntityUsingOrderDBID
		{
			// Outbound mail uses the same key pairing as the inbox relation so both can be joined
			// in one query without ambiguity.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "MailOutbox", true, new[] { VendorOrderFields.ApAppId, MailOutboxFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ParcelEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - Parcel.ShippingNoteDBID</summary>
		public override IEntityRelation ParcelEntityUsingShippingNoteDBID
		{
			// Parcels link through ShippingNoteDBID; the navigator is the plural "Parcels", so
			// code fetching by name must use that spelling.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "Parcels", true, new[] { VendorOrderFields.ApAppId, ParcelFields.ShippingNoteDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and TagOrderMappingEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - TagOrderMapping.OrderDBID</summary>
		public override IEntityRelation TagOrderMappingEntityUsingOrderDBID
		{
			// Tag mappings repeat the OrderDBID to ApAppId pairing, making ApAppId the one join
			// key for every 1:n child here.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "TagOrderMapping", true, new[] { VendorOrderFields.ApAppId, TagOrderMappingFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - Ticket.OrderDBID</summary>
		public override IEntityRelation TicketEntityUsingOrderDBID
		{
			// Tickets join on OrderDBID; the relation is rebuilt from model info on each get, so
			// callers should not rely on reference equality.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "Ticket", true, new[] { VendorOrderFields.ApAppId, TicketFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields: VendorOrder.ApAppId - Transactions.OrderDBID</summary>
		public override IEntityRelation TransactionsEntityUsingOrderDBID
		{
			// Transactions hang off ApAppId, so an order whose ApAppId is unset matches none of
			// its transactions.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.OneToMany, "Transactions", true, new[] { VendorOrderFields.ApAppId, TransactionsFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.BillingAddressDBID - Address.ID</summary>
		public override IEntityRelation AddressEntityUsingBillingAddressDBID
		{
			// For m:1 relations the Address primary key comes first and the flag is false, since
			// VendorOrder holds the foreign key and is not the PK side.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "BillingAddress", false, new[] { AddressFields.ID, VendorOrderFields.BillingAddressDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.PayPalAddressDBID - Address.ID</summary>
		public override IEntityRelation AddressEntityUsingPayPalAddressDBID
		{
			// One of five relations to Address; each needs its own navigator name so joins can
			// tell the billing, PayPal, seller, shipping and supplier roles apart.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "PayPalAddress", false, new[] { AddressFields.ID, VendorOrderFields.PayPalAddressDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.SellerAddressDBID - Address.ID</summary>
		public override IEntityRelation AddressEntityUsingSellerAddressDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "SellerAddress", false, new[] { AddressFields.ID, VendorOrderFields.SellerAddressDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.ShippingAddressID - Address.ID</summary>
		public override IEntityRelation AddressEntityUsingShippingAddressID
		{
			// ShippingAddressID breaks the DBID suffix used by the other address fields, so the
			// field name must be matched exactly.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "ShippingAddress", false, new[] { AddressFields.ID, VendorOrderFields.ShippingAddressID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.SupplierAddressDBID - Address.ID</summary>
		public override IEntityRelation AddressEntityUsingSupplierAddressDBID
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "SupplierAddress", false, new[] { AddressFields.ID, VendorOrderFields.SupplierAddressDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.BuyerDbID - Ebayuser.ID</summary>
		public override IEntityRelation EbayuserEntityUsingBuyerDbID
		{
			// The buyer is stored as an Ebayuser row; BuyerDbID is the foreign key, so one user
			// may be the buyer on many orders.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "Buyer", false, new[] { EbayuserFields.ID, VendorOrderFields.BuyerDbID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and ShippingdetailsEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.ShippingDetailsId - Shippingdetails.ID</summary>
		public override IEntityRelation ShippingdetailsEntityUsingShippingDetailsId
		{
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "Shippingdetails", false, new[] { ShippingdetailsFields.ID, VendorOrderFields.ShippingDetailsId }); }
		}

		/// <summary>Returns a new IEntityRelation object, between VendorOrderEntity and StockEntity over the m:1 relation they have, using the relation between the fields: VendorOrder.SN_StockDBID - Stock.ID</summary>
		public override IEntityRelation StockEntityUsingSN_StockDBID
		{
			// Each order refers to at most one stock item through SN_StockDBID, while one stock
			// item may appear on many orders.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(RelationType.ManyToOne, "Stock", false, new[] { StockFields.ID, VendorOrderFields.SN_StockDBID }); }
		}

		/// <summary>CTor</summary>
		public VendorOrderRelations()
		{
		}
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVendorOrderRelations
	{
		/// <summary>
		/// Each static field builds a fresh relations object once at type load and keeps the
		/// relation for reuse during entity syncing, which avoids building it again on every sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingOrderDBIDStatic = new VendorOrderRelations().ApOrderRelationEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingParentOrderDBIDStatic = new VendorOrderRelations().ApOrderRelationEntityUsingParentOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderIdStatic = new VendorOrderRelations().ApOrderSalesMappingEntityUsingApAppOrderId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentOrderMappingEntityUsingApOrderIdStatic = new VendorOrderRelations().ApPaymentOrderMappingEntityUsingApOrderId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingOrderDBIDStatic = new VendorOrderRelations().MailInboxEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingOrderDBIDStatic = new VendorOrderRelations().MailOutboxEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParcelEntityUsingShippingNoteDBIDStatic = new VendorOrderRelations().ParcelEntityUsingShippingNoteDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagOrderMappingEntityUsingOrderDBIDStatic = new VendorOrderRelations().TagOrderMappingEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TicketEntityUsingOrderDBIDStatic = new VendorOrderRelations().TicketEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingOrderDBIDStatic = new VendorOrderRelations().TransactionsEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingBillingAddressDBIDStatic = new VendorOrderRelations().AddressEntityUsingBillingAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingPayPalAddressDBIDStatic = new VendorOrderRelations().AddressEntityUsingPayPalAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSellerAddressDBIDStatic = new VendorOrderRelations().AddressEntityUsingSellerAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingShippingAddressIDStatic = new VendorOrderRelations().AddressEntityUsingShippingAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSupplierAddressDBIDStatic = new VendorOrderRelations().AddressEntityUsingSupplierAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingBuyerDbIDStatic = new VendorOrderRelations().EbayuserEntityUsingBuyerDbID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShippingdetailsEntityUsingShippingDetailsIdStatic = new VendorOrderRelations().ShippingdetailsEntityUsingShippingDetailsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingSN_StockDBIDStatic = new VendorOrderRelations().StockEntityUsingSN_StockDBID;


		/// <summary>CTor</summary>
		static StaticVendorOrderRelations()
		{
		}
	}
}
