using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Transactions. </summary>
	public class TransactionsRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and ApOrderSalesMappingEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - ApOrderSalesMapping.AppSaleId</summary>
		public virtual IEntityRelation ApOrderSalesMappingEntityUsingAppSaleId
		{
			get
			{
				// Here the child's foreign key is AppSaleId, not a field ending in DBID. The
				// Transactions ID is still listed first because Transactions is the key side.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ApOrderSalesMapping", true, new[] { TransactionsFields.ID, ApOrderSalesMappingFields.AppSaleId });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and ParcelSNTransMappingEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - ParcelSNTransMapping.TransactionDBID</summary>
		public virtual IEntityRelation ParcelSNTransMappingEntityUsingTransactionDBID
		{
			get
			{
				// In every 1:n relation in this class, Transactions.ID comes first and the true
				// flag marks Transactions as the key side. The string is the collection navigator
				// name on Transactions.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "ParcelSNTransMapping", true, new[] { TransactionsFields.ID, ParcelSNTransMappingFields.TransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and PickItemEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - PickItem.TransactionDBID</summary>
		public virtual IEntityRelation PickItemEntityUsingTransactionDBID
		{
			get
			{
				// The navigator name is plural, "PickItems", unlike most of the others. Mapping
				// code that looks up the navigator by name must use this exact string.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "PickItems", true, new[] { TransactionsFields.ID, PickItemFields.TransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and StockItemHistoryEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - StockItemHistory.TransactionDBID</summary>
		public virtual IEntityRelation StockItemHistoryEntityUsingTransactionDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItemHistory", true, new[] { TransactionsFields.ID, StockItemHistoryFields.TransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and TagTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - TagTransactionMapping.TransactionDBID</summary>
		public virtual IEntityRelation TagTransactionMappingEntityUsingTransactionDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TagTransactionMapping", true, new[] { TransactionsFields.ID, TagTransactionMappingFields.TransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and TransactionBookStatusEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - TransactionBookStatus.TransactionDBID</summary>
		public virtual IEntityRelation TransactionBookStatusEntityUsingTransactionDBID
		{
			get
			{
				// This is the inverse of
				// TransactionBookStatusRelations.TransactionsEntityUsingTransactionDBID. The field
				// pair is the same, with the opposite type and key-side flag.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "TransactionBookStatus", true, new[] { TransactionsFields.ID, TransactionBookStatusFields.TransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and TransactionsEntity over the 1:n relation they have, using the relation between the fields: Transactions.Id - Transactions.RelatedTransactionDBID</summary>
		public virtual IEntityRelation TransactionsEntityUsingRelatedTransactionDBID
		{
			get
			{
				// This is the 1:n side of a self-relation on Transactions. A transaction whose
				// RelatedTransactionDBID equals another's ID appears in that transaction's
				// "Transactions_" collection. The underscore keeps this name distinct from the m:1
				// navigator "Transactions" below. Renaming either name can make them collide.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Transactions_", true, new[] { TransactionsFields.ID, TransactionsFields.RelatedTransactionDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Address.Id - Transactions.AddressDBID</summary>
		public virtual IEntityRelation AddressEntityUsingAddressDBID
		{
			get
			{
				// Address is reached through two separate foreign keys. AddressDBID maps to the
				// "Address" navigator, and ShippingAddressID maps to "ShippingAddress" below. Both
				// may point to the same Address row or to different ones.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Address", false, new[] { AddressFields.ID, TransactionsFields.AddressDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and AddressEntity over the m:1 relation they have, using the relation between the fields: Address.Id - Transactions.ShippingAddressID</summary>
		public virtual IEntityRelation AddressEntityUsingShippingAddressID
		{
			get
			{
				// This uses a different field and navigator name from the AddressDBID relation.
				// This keeps the two Address links apart when they are loaded or synced.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "ShippingAddress", false, new[] { AddressFields.ID, TransactionsFields.ShippingAddressID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Dbuser.Id - Transactions.DbUserID</summary>
		public virtual IEntityRelation DbuserEntityUsingDbUserID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Dbuser", false, new[] { DbuserFields.ID, TransactionsFields.DbUserID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: Transactions.OrderDBID - Document.ApAppId</summary>
		public virtual IEntityRelation DocumentEntityUsingOrderDBID
		{
			get
			{
				// Document is the key side, matched on Document.ApAppId rather than its ID. The
				// empty name means Transactions has no Document navigator property.
				// TicketRelations uses the same ApAppId pairing against Ticket.OrderDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { DocumentFields.ApAppId, TransactionsFields.OrderDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: Ebayuser.Id - Transactions.BuyerDBID</summary>
		public virtual IEntityRelation EbayuserEntityUsingBuyerDBID
		{
			get
			{
				// The navigator is named "Buyer" rather than after the Ebayuser entity. Code that
				// looks up this navigator by name must use "Buyer".
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Buyer", false, new[] { EbayuserFields.ID, TransactionsFields.BuyerDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Environment.Id - Transactions.EnvironmentID</summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvironmentID
		{
			get
			{
				// The empty name means Transactions exposes no Environment navigator property. The
				// relation remains usable for joins and filters.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, TransactionsFields.EnvironmentID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields: Items.Id - Transactions.DbItemID</summary>
		public virtual IEntityRelation ItemsEntityUsingDbItemID
		{
			get
			{
				// The navigator is named "Item" even though the entity is ItemsEntity and the
				// foreign key is DbItemID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Item", false, new[] { ItemsFields.ID, TransactionsFields.DbItemID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and ShippingdetailsEntity over the m:1 relation they have, using the relation between the fields: Shippingdetails.Id - Transactions.ShippingDetailsDBID</summary>
		public virtual IEntityRelation ShippingdetailsEntityUsingShippingDetailsDBID
		{
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Shippingdetails", false, new[] { ShippingdetailsFields.ID, TransactionsFields.ShippingDetailsDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: StockItem.Id - Transactions.StockItemDBID</summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// The StockItem reference from Transactions is independent of any StockItem
				// reference held by TransactionBookStatus. Each side uses its own StockItemDBID
				// column.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, TransactionsFields.StockItemDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields: Transactions.Id - Transactions.RelatedTransactionDBID</summary>
		public virtual IEntityRelation TransactionsEntityUsingIDRelatedTransactionDBID
		{
			get
			{
				// This is the m:1 side of the same self-relation. It uses the same two fields in
				// the same order as TransactionsEntityUsingRelatedTransactionDBID, and only the
				// relation type, the key-side flag and the navigator name differ. Because ID is
				// listed first, the referenced transaction is the key side.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Transactions", false, new[] { TransactionsFields.ID, TransactionsFields.RelatedTransactionDBID });
			}
		}
	
		/// <summary>Returns a new IEntityRelation object, between TransactionsEntity and ApOrdersEntity over the m:1 relation they have, using the relation between the fields: Transactions.OrderDBID - ApOrders.ApAppId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingOrderDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Order", false, new[] { ElviZa.DAL.HelperClasses.ApOrdersFields.ApAppId, ElviZa.DAL.HelperClasses.TransactionsFields.OrderDBID }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTransactionsRelations 
	{
		/// <summary>
		/// Each of these fields calls the matching getter once, during type initialization. Syncing
		/// code shares the resulting instances, while the public getters create a new relation
		/// object on every call.
		/// </summary>
		internal static readonly IEntityRelation ApOrderSalesMappingEntityUsingAppSaleIdStatic = new TransactionsRelations().ApOrderSalesMappingEntityUsingAppSaleId;
		internal static readonly IEntityRelation ParcelSNTransMappingEntityUsingTransactionDBIDStatic = new TransactionsRelations().ParcelSNTransMappingEntityUsingTransactionDBID;
		internal static readonly IEntityRelation PickItemEntityUsingTransactionDBIDStatic = new TransactionsRelations().PickItemEntityUsingTransactionDBID;
		internal static readonly IEntityRelation StockItemHistoryEntityUsingTransactionDBIDStatic = new TransactionsRelations().StockItemHistoryEntityUsingTransactionDBID;
		internal static readonly IEntityRelation TagTransactionMappingEntityUsingTransactionDBIDStatic = new TransactionsRelations().TagTransactionMappingEntityUsingTransactionDBID;
		internal static readonly IEntityRelation TransactionBookStatusEntityUsingTransactionDBIDStatic = new TransactionsRelations().TransactionBookStatusEntityUsingTransactionDBID;
		/// <summary>
		/// This field and TransactionsEntityUsingIDRelatedTransactionDBIDStatic below cover the two
		/// directions of the same self-relation. They need to stay in step with each other.
		/// </summary>
		internal static readonly IEntityRelation TransactionsEntityUsingRelatedTransactionDBIDStatic = new TransactionsRelations().TransactionsEntityUsingRelatedTransactionDBID;
		internal static readonly IEntityRelation AddressEntityUsingAddressDBIDStatic = new TransactionsRelations().AddressEntityUsingAddressDBID;
		internal static readonly IEntityRelation AddressEntityUsingShippingAddressIDStatic = new TransactionsRelations().AddressEntityUsingShippingAddressID;
		internal static readonly IEntityRelation DbuserEntityUsingDbUserIDStatic = new TransactionsRelations().DbuserEntityUsingDbUserID;
		internal static readonly IEntityRelation DocumentEntityUsingOrderDBIDStatic = new TransactionsRelations().DocumentEntityUsingOrderDBID;
		internal static readonly IEntityRelation EbayuserEntityUsingBuyerDBIDStatic = new TransactionsRelations().EbayuserEntityUsingBuyerDBID;
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvironmentIDStatic = new TransactionsRelations().EnvironmentEntityUsingEnvironmentID;
		internal static readonly IEntityRelation ItemsEntityUsingDbItemIDStatic = new TransactionsRelations().ItemsEntityUsingDbItemID;
		internal static readonly IEntityRelation ShippingdetailsEntityUsingShippingDetailsDBIDStatic = new TransactionsRelations().ShippingdetailsEntityUsingShippingDetailsDBID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new TransactionsRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingIDRelatedTransactionDBIDStatic = new TransactionsRelations().TransactionsEntityUsingIDRelatedTransactionDBID;
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApOrdersEntityUsingOrderDBIDStatic = new TransactionsRelations().ApOrdersEntityUsingOrderDBID;
}
}
