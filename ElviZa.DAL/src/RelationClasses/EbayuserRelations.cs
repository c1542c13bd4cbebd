using System;

using ElviZa.DAL;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Ebayuser.</summary>
	public class EbayuserRelations : RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and DbuserEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Dbuser.EBayUserDBID</summary>
		public virtual IEntityRelation DbuserEntityUsingEBayUserDBID
		{
			get
			{
				// The empty navigator name means Ebayuser exposes no collection member for its
				// Dbuser rows. The relation can still be used in joins and filters.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new EntityField2[] {	EbayuserFields.ID, DbuserFields.EBayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and DocumentEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Document.BuyerDbID</summary>
		public virtual IEntityRelation DocumentEntityUsingBuyerDbID
		{
			get
			{
				// This is the inverse of DocumentRelations.EbayuserEntityUsingBuyerDbID.
				// Ebayuser.ID is the primary-key side, so the flag is true. The navigator on this
				// side is "ApOrders".
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrders", true, new EntityField2[] {	EbayuserFields.ID, DocumentFields.BuyerDbID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and HistoryEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - History.EbayUserDBID</summary>
		public virtual IEntityRelation HistoryEntityUsingEbayUserDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "History", true, new EntityField2[] {	EbayuserFields.ID, HistoryFields.EbayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Items.SellerDBID</summary>
		public virtual IEntityRelation ItemsEntityUsingSellerDBID
		{
			get
			{
				// A user's listings are linked through Items.SellerDBID. Only the seller role is
				// related here, not any buyer role.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, new EntityField2[] {	EbayuserFields.ID, ItemsFields.SellerDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and MailInboxEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - MailInbox.EbayUserDBID</summary>
		public virtual IEntityRelation MailInboxEntityUsingEbayUserDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailInbox", true, new EntityField2[] {	EbayuserFields.ID, MailInboxFields.EbayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - MailOutbox.EbayUserDBID</summary>
		public virtual IEntityRelation MailOutboxEntityUsingEbayUserDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailOutbox", true, new EntityField2[] {	EbayuserFields.ID, MailOutboxFields.EbayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and NewsletterProjectEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - NewsletterProject.DBUserID</summary>
		public virtual IEntityRelation NewsletterProjectEntityUsingDBUserID
		{
			get
			{
				// The foreign key here is NewsletterProject.DBUserID, yet it points to
				// Ebayuser.ID, not to a Dbuser row. Joins built from this relation compare it with
				// Ebayuser.ID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "NewsletterProject", true, new EntityField2[] {	EbayuserFields.ID, NewsletterProjectFields.DBUserID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and NewsletterRecipientEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - NewsletterRecipient.CustomerID</summary>
		public virtual IEntityRelation NewsletterRecipientEntityUsingCustomerID
		{
			get
			{
				// Newsletter recipients are tied to the user through CustomerID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "NewsletterRecipient", true, new EntityField2[] {	EbayuserFields.ID, NewsletterRecipientFields.CustomerID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and ShopConnectorStockItemMappingsEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - ShopConnectorStockItemMappings.DbUserDBID</summary>
		public virtual IEntityRelation ShopConnectorStockItemMappingsEntityUsingDbUserDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ShopConnectorStockItemMappings", true, new EntityField2[] {	EbayuserFields.ID, ShopConnectorStockItemMappingsFields.DbUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and StockEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Stock.SupplierDBID</summary>
		public virtual IEntityRelation StockEntityUsingSupplierDBID
		{
			get
			{
				// Stock rows point at their supplier account through Stock.SupplierDBID. This
				// gives Ebayuser a "Stock" collection of the items it supplies.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Stock", true, new EntityField2[] {	EbayuserFields.ID, StockFields.SupplierDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and StockItemHistoryEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - StockItemHistory.SupplierEBayUserDBID</summary>
		public virtual IEntityRelation StockItemHistoryEntityUsingSupplierEBayUserDBID
		{
			get
			{
				// StockItemHistory is related to Ebayuser twice: once as supplier here, and once
				// through EbayUserDBID below. The two navigator names must differ.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemHistory", true, new EntityField2[] {	EbayuserFields.ID, StockItemHistoryFields.SupplierEBayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and StockItemHistoryEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - StockItemHistory.EbayUserDBID</summary>
		public virtual IEntityRelation StockItemHistoryEntityUsingEbayUserDBID
		{
			get
			{
				// The trailing underscore in "StockItemHistory_" is what keeps this navigator
				// apart from the supplier one above. Removing it would give two navigators the
				// same name on Ebayuser.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemHistory_", true, new EntityField2[] {	EbayuserFields.ID, StockItemHistoryFields.EbayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and StockItemSupplierMappingEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - StockItemSupplierMapping.SupplierEBayUserDBID</summary>
		public virtual IEntityRelation StockItemSupplierMappingEntityUsingSupplierEBayUserDBID
		{
			get
			{
				// Supplier mappings use SupplierEBayUserDBID, the same supplier role as the first
				// StockItemHistory relation.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemSupplierMapping", true, new EntityField2[] {	EbayuserFields.ID, StockItemSupplierMappingFields.SupplierEBayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and TagUserMappingEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - TagUserMapping.EBayUserDBID</summary>
		public virtual IEntityRelation TagUserMappingEntityUsingEBayUserDBID
		{
			get
			{
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TagUserMapping", true, new EntityField2[] {	EbayuserFields.ID, TagUserMappingFields.EBayUserDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and TicketEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Ticket.CustomerDBID</summary>
		public virtual IEntityRelation TicketEntityUsingCustomerDBID
		{
			get
			{
				// Tickets link to the user through CustomerDBID. This is separate from
				// DocumentRelations, where tickets link to an order through OrderDBID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Ticket", true, new EntityField2[] {	EbayuserFields.ID, TicketFields.CustomerDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Transactions.BuyerDBID</summary>
		public virtual IEntityRelation TransactionsEntityUsingBuyerDBID
		{
			get
			{
				// Transactions link to the buyer through BuyerDBID, while DocumentRelations links
				// the same entity to an order through OrderDBID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Transactions", true, new EntityField2[] {	EbayuserFields.ID, TransactionsFields.BuyerDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.RegistrationAddressID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingRegistrationAddressID
		{
			get
			{
				// There are three m:1 links from Ebayuser to Address. Address.ID comes first as
				// the primary-key side, and the false flag marks Ebayuser as the foreign-key
				// holder.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "RegistrationAddress", false, new EntityField2[] {	AddressFields.ID, EbayuserFields.RegistrationAddressID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.Seller_PaymentAddressDBID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingSeller_PaymentAddressDBID
		{
			get
			{
				// The navigator "SellerPaymentAddress" drops the underscore of the field
				// Seller_PaymentAddressDBID. Code that uses the navigator name must use this form.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "SellerPaymentAddress", false, new EntityField2[] {	AddressFields.ID, EbayuserFields.Seller_PaymentAddressDBID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.Buyer_ShippingAddressID - Address.ID</summary>
		public virtual IEntityRelation AddressEntityUsingBuyer_ShippingAddressID
		{
			get
			{
				// "ShippingAddress" is also a navigator name in DocumentRelations. There it is
				// keyed on Document.ShippingAddressID; here it is keyed on
				// Buyer_ShippingAddressID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ShippingAddress", false, new EntityField2[] {	AddressFields.ID, EbayuserFields.Buyer_ShippingAddressID } );
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.EnvironmentID - Environment.ID</summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get
			{
				// Each Ebayuser belongs to one Environment through EnvironmentID.
				IEntityRelation relation = ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Environment", false, new EntityField2[] {	EnvironmentFields.ID, EbayuserFields.EnvironmentID } );
				return relation;
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and AddressEntity over the 1:n relation they have, using the relation between the fields: Ebayuser.ID - Address.EBayUserDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AddressEntityUsingEBayUserDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Addresses", true, new[] { ElviZa.DAL.HelperClasses.EbayuserFields.ID, ElviZa.DAL.HelperClasses.AddressFields.EBayUserDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.DbUserID - Dbuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dbuser", false, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.EbayuserFields.DbUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between EbayuserEntity and EbayuserOptionsEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.EbayuserOptionsID - EbayuserOptions.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserOptionsEntityUsingEbayuserOptionsID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EbayuserOptions", false, new[] { ElviZa.DAL.HelperClasses.EbayuserOptionsFields.ID, ElviZa.DAL.HelperClasses.EbayuserFields.EbayuserOptionsID }); }
		}
}
}
