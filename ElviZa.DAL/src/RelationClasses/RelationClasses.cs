using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApOrderRelation.</summary>
	public class ApOrderRelationRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ApOrderRelationEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrderRelation.OrderDBID - Document.ApAppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingOrderDBID
		{
			// Every call builds a new relation object through the shared model info provider.
			// Callers that need a stable instance should use the static class below.
			get
			{
				// The m:1 side points at DocumentFields.ApAppId, not at ApOrdersFields. The key
				// belongs to the Document entity that ApOrdersRelations extends, so a link row
				// reaches its order through the base entity.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Document", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.DocumentFields.ApAppId, HelperClasses.ApOrderRelationFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrderRelationEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrderRelation.ParentOrderDBID - Document.ApAppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingParentOrderDBID
		{
			get
			{
				// Two relations join the same pair of entities: OrderDBID and ParentOrderDBID.
				// Each needs its own navigator name, "Document" and "DocumentParent", or the two
				// would collide on one link row.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DocumentParent", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.DocumentFields.ApAppId, HelperClasses.ApOrderRelationFields.ParentOrderDBID } );
			}
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApOrderRelationRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, from a fresh factory
		/// instance. Code that syncs related entities then compares against one shared relation
		/// object instead of a new one per getter call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingOrderDBIDStatic = new ApOrderRelationRelations().DocumentEntityUsingOrderDBID;
		/// <summary>
		/// A fresh instance is made per field only to reach the instance getter. The factory itself
		/// is not kept.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingParentOrderDBIDStatic = new ApOrderRelationRelations().DocumentEntityUsingParentOrderDBID;
	}

	/// <summary>Implements the relations factory for the entity: ApOrderSalesMapping.</summary>
	public class ApOrderSalesMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ApOrderSalesMappingEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrderSalesMapping.ApAppOrderId - Document.ApAppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingApAppOrderId
		{
			get
			{
				// The navigator is named "ApOrders" even though the related entity given is
				// Document. The name is the property the mapping exposes, and it must match that
				// property.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApOrders", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.DocumentFields.ApAppId, HelperClasses.ApOrderSalesMappingFields.ApAppOrderId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrderSalesMappingEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrderSalesMapping.AppSaleId - Transactions.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingAppSaleId
		{
			get
			{
				// The sale key is Transactions.ID, not Transactions.OrderDBID. This mapping row
				// therefore ties one order to one sale independently of the sale's own order
				// column.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Transactions", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.TransactionsFields.ID, HelperClasses.ApOrderSalesMappingFields.AppSaleId } );
			}
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApOrderSalesMappingRelations
	{
		/// <summary>
		/// These cached instances must name getters that exist on ApOrderSalesMappingRelations.
		/// Renaming a getter breaks type initialization of this class at compile time, not at
		/// runtime.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingApAppOrderIdStatic = new ApOrderSalesMappingRelations().DocumentEntityUsingApAppOrderId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingAppSaleIdStatic = new ApOrderSalesMappingRelations().TransactionsEntityUsingAppSaleId;
	}

	/// <summary>Implements the relations factory for the entity: ApOrders.</summary>
	public partial class ApOrdersRelations : DocumentRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - ApOrderRelation.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingOrderDBID
		{
			// The flag passed before the field array is true for every 1:n relation here and false
			// for every m:1. It must stay consistent with the relation type.
			get
			{
				// Overrides of DocumentRelations are restated here with ApOrdersFields.ApAppId, so
				// a join started from ApOrders uses the subtype's own field. Both sides of each
				// pair must stay the same underlying key as the m:1 relations in the link classes.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApOrderRelation", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.ApOrderRelationFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - ApOrderRelation.ParentOrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingParentOrderDBID
		{
			get
			{
				// This is the counterpart of DocumentEntityUsingParentOrderDBID. It lists the rows
				// in which this order is the parent, while ApOrderRelation lists the rows in which
				// it is the child.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApOrderParentRelation", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.ApOrderRelationFields.ParentOrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ApOrderSalesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - ApOrderSalesMapping.ApAppOrderId
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderId
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApOrderSalesMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.ApOrderSalesMappingFields.ApAppOrderId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ApPaymentOrderMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - ApPaymentOrderMapping.ApOrderId
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentOrderMappingEntityUsingApOrderId
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApPaymentOrderMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.ApPaymentOrderMappingFields.ApOrderId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and HistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - History.OrderDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingOrderDBID
		{
			get
			{
				// Unlike its neighbours this relation is declared virtual, not override, so it
				// adds a relation that DocumentRelations does not declare.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "History", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.HistoryFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and MailInboxEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - MailInbox.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingOrderDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MailInbox", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.MailInboxFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - MailOutbox.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingOrderDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MailOutbox", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.MailOutboxFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ParcelEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - Parcel.ShippingNoteDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParcelEntityUsingShippingNoteDBID
		{
			get
			{
				// The Parcel column is named ShippingNoteDBID, yet it is keyed to the order's
				// ApAppId, the same key as the other order children.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Parcels", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.ParcelFields.ShippingNoteDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and TagOrderMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - TagOrderMapping.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagOrderMappingEntityUsingOrderDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagOrderMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.TagOrderMappingFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and TicketEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - Ticket.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TicketEntityUsingOrderDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Ticket", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.TicketFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields:
		/// ApOrders.ApAppId - Transactions.OrderDBID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingOrderDBID
		{
			get
			{
				// The navigator is also named "Transactions" in ApOrderSalesMappingRelations. That
				// is allowed because the names are scoped to different start entities. This one is
				// 1:n over Transactions.OrderDBID, the other m:1 over Transactions.ID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Transactions", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApOrdersFields.ApAppId, HelperClasses.TransactionsFields.OrderDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.BillingAddressDBID - Address.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingBillingAddressDBID
		{
			get
			{
				// Five m:1 relations all target Address.ID from different order columns. Each
				// needs a unique navigator name so a fetch can pick billing, PayPal, seller,
				// shipping or supplier address separately.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BillingAddress", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AddressFields.ID, HelperClasses.ApOrdersFields.BillingAddressDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.PayPalAddressDBID - Address.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingPayPalAddressDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PayPalAddress", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AddressFields.ID, HelperClasses.ApOrdersFields.PayPalAddressDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.SellerAddressDBID - Address.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSellerAddressDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SellerAddress", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AddressFields.ID, HelperClasses.ApOrdersFields.SellerAddressDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.ShippingAddressID - Address.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingShippingAddressID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ShippingAddress", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AddressFields.ID, HelperClasses.ApOrdersFields.ShippingAddressID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.SupplierAddressDBID - Address.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSupplierAddressDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SupplierAddress", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AddressFields.ID, HelperClasses.ApOrdersFields.SupplierAddressDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.BuyerDbID - Ebayuser.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingBuyerDbID
		{
			get
			{
				// The navigator "Buyer" maps BuyerDbID to Ebayuser.ID. Renaming it changes the
				// property the order exposes for its buyer.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Buyer", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.EbayuserFields.ID, HelperClasses.ApOrdersFields.BuyerDbID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ShippingdetailsEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.ShippingDetailsId - Shippingdetails.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShippingdetailsEntityUsingShippingDetailsId
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Shippingdetails", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ShippingdetailsFields.ID, HelperClasses.ApOrdersFields.ShippingDetailsId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and StockEntity over the m:1 relation they have, using the relation between the fields:
		/// ApOrders.SN_StockDBID - Stock.ID
		/// </summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingSN_StockDBID
		{
			get
			{
				// The column SN_StockDBID keeps its underscore in the field name. The Stock
				// relation depends on that exact name existing in ApOrdersFields.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Stock", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.StockFields.ID, HelperClasses.ApOrdersFields.SN_StockDBID } );
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields: ApOrders.ApAppId - PickItem.OrderDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickItemEntityUsingOrderDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PickItem", true, new[] { ElviZa.DAL.HelperClasses.ApOrdersFields.ApAppId, ElviZa.DAL.HelperClasses.PickItemFields.OrderDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ApOrderFullFillmentDetailsEntity over the 1:1 relation they have, using the relation between the fields: ApOrders.ApAppId - ApOrderFullFillmentDetails.ApOrderId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderFullFillmentDetailsEntityUsingApOrderId
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ApOrderFullFillmentDetails", true, new[] { ElviZa.DAL.HelperClasses.ApOrdersFields.ApAppId, ElviZa.DAL.HelperClasses.ApOrderFullFillmentDetailsFields.ApOrderId }); }
		}

		/// <summary>Returns a new IEntityRelation object, between ApOrdersEntity and ConfigPartsEntity over the m:1 relation they have, using the relation between the fields: ApOrders.OrdersConfigParts - ConfigParts.DBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ConfigPartsEntityUsingOrdersConfigParts
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ConfigParts", false, new[] { ElviZa.DAL.HelperClasses.ConfigPartsFields.DBID, ElviZa.DAL.HelperClasses.ApOrdersFields.OrdersConfigParts }); }
		}
}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApOrdersRelations
	{
		/// <summary>
		/// The construction goes through ApOrdersRelations, so the overridden getters are used. The
		/// cached relations therefore join on ApOrdersFields.ApAppId rather than on the Document
		/// fields.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingOrderDBIDStatic = new ApOrdersRelations().ApOrderRelationEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderRelationEntityUsingParentOrderDBIDStatic = new ApOrdersRelations().ApOrderRelationEntityUsingParentOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderIdStatic = new ApOrdersRelations().ApOrderSalesMappingEntityUsingApAppOrderId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentOrderMappingEntityUsingApOrderIdStatic = new ApOrdersRelations().ApPaymentOrderMappingEntityUsingApOrderId;
		/// <summary>
		/// This cache entry uses the virtual getter that exists only on ApOrdersRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingOrderDBIDStatic = new ApOrdersRelations().HistoryEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailInboxEntityUsingOrderDBIDStatic = new ApOrdersRelations().MailInboxEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MailOutboxEntityUsingOrderDBIDStatic = new ApOrdersRelations().MailOutboxEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParcelEntityUsingShippingNoteDBIDStatic = new ApOrdersRelations().ParcelEntityUsingShippingNoteDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagOrderMappingEntityUsingOrderDBIDStatic = new ApOrdersRelations().TagOrderMappingEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TicketEntityUsingOrderDBIDStatic = new ApOrdersRelations().TicketEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingOrderDBIDStatic = new ApOrdersRelations().TransactionsEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingBillingAddressDBIDStatic = new ApOrdersRelations().AddressEntityUsingBillingAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingPayPalAddressDBIDStatic = new ApOrdersRelations().AddressEntityUsingPayPalAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSellerAddressDBIDStatic = new ApOrdersRelations().AddressEntityUsingSellerAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingShippingAddressIDStatic = new ApOrdersRelations().AddressEntityUsingShippingAddressID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingSupplierAddressDBIDStatic = new ApOrdersRelations().AddressEntityUsingSupplierAddressDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingBuyerDbIDStatic = new ApOrdersRelations().EbayuserEntityUsingBuyerDbID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShippingdetailsEntityUsingShippingDetailsIdStatic = new ApOrdersRelations().ShippingdetailsEntityUsingShippingDetailsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockEntityUsingSN_StockDBIDStatic = new ApOrdersRelations().StockEntityUsingSN_StockDBID;
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ConfigPartsEntityUsingOrdersConfigPartsStatic = new ApOrdersRelations().ConfigPartsEntityUsingOrdersConfigParts;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrderFullFillmentDetailsEntityUsingApOrderIdStatic = new ApOrdersRelations().ApOrderFullFillmentDetailsEntityUsingApOrderId;
}

	/// <summary>Implements the relations factory for the entity: ApPaymentOrderMapping.</summary>
	public class ApPaymentOrderMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ApPaymentOrderMappingEntity and ApPaymentsEntity over the m:1 relation they have, using the relation between the fields:
		/// ApPaymentOrderMapping.ApPaymentId - ApPayments.PaymentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingApPaymentId
		{
			get
			{
				// The referenced key of ApPayments is PaymentId, not an ID column. Any join from
				// the mapping row must use PaymentId.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Payment", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApPaymentsFields.PaymentId, HelperClasses.ApPaymentOrderMappingFields.ApPaymentId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApPaymentOrderMappingEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// ApPaymentOrderMapping.ApOrderId - Document.ApAppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingApOrderId
		{
			get
			{
				// The navigator "Order" reaches the base Document through ApAppId, like the other
				// link tables. This keeps a payment mapping valid for any Document row, not just
				// ApOrders.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Order", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.DocumentFields.ApAppId, HelperClasses.ApPaymentOrderMappingFields.ApOrderId } );
			}
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApPaymentOrderMappingRelations
	{
		/// <summary>
		/// Both cached relations are m:1 from the mapping row. One leads to the payment and one to
		/// the Document.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingApPaymentIdStatic = new ApPaymentOrderMappingRelations().ApPaymentsEntityUsingApPaymentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingApOrderIdStatic = new ApPaymentOrderMappingRelations().DocumentEntityUsingApOrderId;
	}

	/// <summary>Implements the relations factory for the entity: ApPayments.</summary>
	public partial class ApPaymentsRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ApPaymentsEntity and ApPaymentOrderMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// ApPayments.PaymentId - ApPaymentOrderMapping.ApPaymentId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentOrderMappingEntityUsingApPaymentId
		{
			// Payments and orders meet only through ApPaymentOrderMapping. One payment can list
			// many mapping rows, and each row names one order.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApPaymentOrderMapping", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApPaymentsFields.PaymentId, HelperClasses.ApPaymentOrderMappingFields.ApPaymentId } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApPaymentsEntity and ApPaymentsEntity over the 1:n relation they have, using the relation between the fields:
		/// ApPayments.PaymentId - ApPayments.RefundedPaymentDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingRefundedPaymentDBID
		{
			// This getter and its m:1 counterpart use the same field pair. Only the relation type,
			// the navigator name and the flag tell them apart, so all three must change together.
			get
			{
				// This relation joins ApPayments to itself. PaymentId of the parent row matches
				// RefundedPaymentDBID of each refund row, so "RefundPayments" lists the refunds of
				// one payment. The navigator names must stay distinct from "RefundedPayment"
				// below, because both relations share one entity.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RefundPayments", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApPaymentsFields.PaymentId, HelperClasses.ApPaymentsFields.RefundedPaymentDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApPaymentsEntity and ApPaymentsEntity over the m:1 relation they have, using the relation between the fields:
		/// ApPayments.PaymentId - ApPayments.RefundedPaymentDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingPaymentIdRefundedPaymentDBID
		{
			get
			{
				// This is the reverse of the relation above, over the same two fields of the same
				// table. From a refund row, "RefundedPayment" leads back to the one payment that
				// RefundedPaymentDBID names.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RefundedPayment", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.ApPaymentsFields.PaymentId, HelperClasses.ApPaymentsFields.RefundedPaymentDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApPaymentsEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// ApPayments.DBUserID - Dbuser.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDBUserID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dbuser", false, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.DbuserFields.ID, HelperClasses.ApPaymentsFields.DBUserID } );
			}
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApPaymentsRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentOrderMappingEntityUsingApPaymentIdStatic = new ApPaymentsRelations().ApPaymentOrderMappingEntityUsingApPaymentId;
		/// <summary>
		/// The two self-relations of ApPayments are cached separately, one for each direction.
		/// Syncing a refund must use the one that matches the side being set.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingRefundedPaymentDBIDStatic = new ApPaymentsRelations().ApPaymentsEntityUsingRefundedPaymentDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApPaymentsEntityUsingPaymentIdRefundedPaymentDBIDStatic = new ApPaymentsRelations().ApPaymentsEntityUsingPaymentIdRefundedPaymentDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDBUserIDStatic = new ApPaymentsRelations().DbuserEntityUsingDBUserID;
	}

	/// <summary>Implements the relations factory for the entity: Appsettings.</summary>
	public class AppsettingsRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAppsettingsRelations
	{
	}

	/// <summary>Implements the relations factory for the entity: AppUsers.</summary>
	public class AppUsersRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between AppUsersEntity and HistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// AppUsers.ID - History.AppUserDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HistoryEntityUsingAppUserDBID
		{
			// History rows can point at an app user through AppUserDBID and at an order through
			// OrderDBID. Both relations are 1:n from the owning side.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "History", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AppUsersFields.ID, HelperClasses.HistoryFields.AppUserDBID } );
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AppUsersEntity and NewsletterProjectEntity over the 1:n relation they have, using the relation between the fields:
		/// AppUsers.ID - NewsletterProject.AppUserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NewsletterProjectEntityUsingAppUserID
		{
			// NewsletterProject links to AppUsers.ID through AppUserID, spelled without DB. The
			// field name must match exactly.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "NewsletterProject", true, new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2[] { HelperClasses.AppUsersFields.ID, HelperClasses.NewsletterProjectFields.AppUserID } );
			}
		}
	}
}
