using ElviZa.DAL;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Document.</summary>
	public class DocumentRelations : RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - ApOrderRelation.OrderDBID</summary>
		public virtual IEntityRelation ApOrderRelationEntityUsingOrderDBID
		{
			get
			{
				// Each read builds a new relation object, so callers that compare relations by
				// reference get a different instance every time. The field array is ordered
				// primary-key side first, then foreign-key side. Here that is Document.ApAppId,
				// then ApOrderRelation.OrderDBID. The true flag marks Document as the primary-key
				// side of this 1:n relation.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrderRelation", true, new EntityField2[] {	DocumentFields.ApAppId, ApOrderRelationFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ApOrderRelationEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - ApOrderRelation.ParentOrderDBID</summary>
		public virtual IEntityRelation ApOrderRelationEntityUsingParentOrderDBID
		{
			get
			{
				// This is the second 1:n from Document to ApOrderRelation, keyed on
				// ParentOrderDBID instead of OrderDBID. Its navigator name "ApOrderParentRelation"
				// must stay distinct from "ApOrderRelation", or the two collections on Document
				// would collide.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrderParentRelation", true, new EntityField2[] {	DocumentFields.ApAppId, ApOrderRelationFields.ParentOrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ApOrderSalesMappingEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - ApOrderSalesMapping.ApAppOrderId</summary>
		public virtual IEntityRelation ApOrderSalesMappingEntityUsingApAppOrderId
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrderSalesMapping", true, new EntityField2[] {	DocumentFields.ApAppId, ApOrderSalesMappingFields.ApAppOrderId } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ApPaymentOrderMappingEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - ApPaymentOrderMapping.ApOrderId</summary>
		public virtual IEntityRelation ApPaymentOrderMappingEntityUsingApOrderId
		{
			get
			{
				// The order is matched on ApPaymentOrderMapping.ApOrderId, not on a field named
				// OrderDBID. Renaming either field means updating this pair.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApPaymentOrderMapping", true, new EntityField2[] {	DocumentFields.ApAppId, ApPaymentOrderMappingFields.ApOrderId } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and MailInboxEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - MailInbox.OrderDBID</summary>
		public virtual IEntityRelation MailInboxEntityUsingOrderDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailInbox", true, new EntityField2[] {	DocumentFields.ApAppId, MailInboxFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - MailOutbox.OrderDBID</summary>
		public virtual IEntityRelation MailOutboxEntityUsingOrderDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailOutbox", true, new EntityField2[] {	DocumentFields.ApAppId, MailOutboxFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ParcelEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - Parcel.ShippingNoteDBID</summary>
		public virtual IEntityRelation ParcelEntityUsingShippingNoteDBID
		{
			get
			{
				// Parcels hang off Document through ShippingNoteDBID, and the navigator is the
				// plural "Parcels". The string must match the member name on the entity that
				// exposes this collection.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Parcels", true, new EntityField2[] {	DocumentFields.ApAppId, ParcelFields.ShippingNoteDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and TagOrderMappingEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - TagOrderMapping.OrderDBID</summary>
		public virtual IEntityRelation TagOrderMappingEntityUsingOrderDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TagOrderMapping", true, new EntityField2[] {	DocumentFields.ApAppId, TagOrderMappingFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - Ticket.OrderDBID</summary>
		public virtual IEntityRelation TicketEntityUsingOrderDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Ticket", true, new EntityField2[] {	DocumentFields.ApAppId, TicketFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - Transactions.OrderDBID</summary>
		public virtual IEntityRelation TransactionsEntityUsingOrderDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Transactions", true, new EntityField2[] {	DocumentFields.ApAppId, TransactionsFields.OrderDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Document.BillingAddressDBID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingBillingAddressDBID
		{
			get
			{
				// In m:1 relations the array still lists the primary-key side first. Here that is
				// Address.ID, with the Document foreign key second. The false flag says Document,
				// the start entity, is not the primary-key side.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "BillingAddress", false, new EntityField2[] {	AddressFields.ID, DocumentFields.BillingAddressDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Document.PayPalAddressDBID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingPayPalAddressDBID
		{
			get
			{
				// This is one of five Document-to-Address relations. Only the foreign-key field
				// and navigator name tell them apart, so each navigator name must stay unique on
				// Document.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "PayPalAddress", false, new EntityField2[] {	AddressFields.ID, DocumentFields.PayPalAddressDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Document.SellerAddressDBID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingSellerAddressDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "SellerAddress", false, new EntityField2[] {	AddressFields.ID, DocumentFields.SellerAddressDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Document.ShippingAddressID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingShippingAddressID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ShippingAddress", false, new EntityField2[] {	AddressFields.ID, DocumentFields.ShippingAddressID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Document.SupplierAddressDBID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingSupplierAddressDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "SupplierAddress", false, new EntityField2[] {	AddressFields.ID, DocumentFields.SupplierAddressDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: Document.BuyerDbID - Ebayuser.ID</summary>
		public virtual IEntityRelation EbayuserEntityUsingBuyerDbID
		{
			get
			{
				// The navigator is named "Buyer" rather than after the Ebayuser entity. The
				// reverse side in EbayuserRelations calls this same link "ApOrders".
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Buyer", false, new EntityField2[] {	EbayuserFields.ID, DocumentFields.BuyerDbID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ShippingdetailsEntity over the m:1 relation they have, using the relation between the fields: Document.ShippingDetailsId - Shippingdetails.ID</summary>
		public virtual IEntityRelation ShippingdetailsEntityUsingShippingDetailsId
		{
			get
			{
				// The ShippingDetailsId foreign key on Document pairs with Shippingdetails.ID. The
				// differing casing of the names is used exactly as mapped.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Shippingdetails", false, new EntityField2[] {	ShippingdetailsFields.ID, DocumentFields.ShippingDetailsId } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and StockEntity over the m:1 relation they have, using the relation between the fields: Document.SN_StockDBID - Stock.ID</summary>
		public virtual IEntityRelation StockEntityUsingSN_StockDBID
		{
			get
			{
				// SN_StockDBID links a Document to a single Stock row. The reverse 1:n from Stock
				// to Document is not defined in this class.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Stock", false, new EntityField2[] {	StockFields.ID, DocumentFields.SN_StockDBID } );
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and PickListEntity over the m:1 relation they have, using the relation between the fields: Document.PickListDBID - PickList.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PickListEntityUsingPickListDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PickList", false, new[] { ElviZa.DAL.HelperClasses.PickListFields.ID, ElviZa.DAL.HelperClasses.DocumentFields.PickListDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Document.DbUserID - Dbuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DbUser", false, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.DocumentFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and DocumentStatusEntity over the 1:n relation they have, using the relation between the fields: Document.ApAppId - DocumentStatus.DocumentDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentStatusEntityUsingDocumentDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DocumentStatus", true, new[] { ElviZa.DAL.HelperClasses.DocumentFields.ApAppId, ElviZa.DAL.HelperClasses.DocumentStatusFields.DocumentDBID }); }
		}
}
}
