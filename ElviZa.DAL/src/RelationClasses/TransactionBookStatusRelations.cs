using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TransactionBookStatus. </summary>
	public class TransactionBookStatusRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between TransactionBookStatusEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: TransactionBookStatus.StockItemDBID - StockItem.Id</summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// In each m:1 relation here, the referenced entity's ID is listed first and the
				// TransactionBookStatus foreign key second. The false flag says
				// TransactionBookStatus is not the key side. The string is the navigator name on
				// TransactionBookStatus.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, new[] { StockItemFields.ID, TransactionBookStatusFields.StockItemDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionBookStatusEntity and StockItemStockMappingEntity over the m:1 relation they have, using the relation between the fields: TransactionBookStatus.StockItemStockMappingDBID - StockItemStockMapping.Id</summary>
		public virtual IEntityRelation StockItemStockMappingEntityUsingStockItemStockMappingDBID
		{
			get
			{
				// The StockItemStockMapping navigator is kept separate from StockItem even though
				// both concern stock. This is because each uses its own foreign-key field.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItemStockMapping", false, new[] { StockItemStockMappingFields.ID, TransactionBookStatusFields.StockItemStockMappingDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionBookStatusEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields: TransactionBookStatus.StockLocationDBID - StockLocation.Id</summary>
		public virtual IEntityRelation StockLocationEntityUsingStockLocationDBID
		{
			get
			{
				// This relation joins on StockLocationDBID, its own foreign-key field.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockLocation", false, new[] { StockLocationFields.ID, TransactionBookStatusFields.StockLocationDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TransactionBookStatusEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields: TransactionBookStatus.TransactionDBID - Transactions.Id</summary>
		public virtual IEntityRelation TransactionsEntityUsingTransactionDBID
		{
			get
			{
				// This is the inverse of
				// TransactionsRelations.TransactionBookStatusEntityUsingTransactionDBID. Both pair
				// Transactions.ID with TransactionBookStatus.TransactionDBID from opposite sides.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Transactions", false, new[] { TransactionsFields.ID, TransactionBookStatusFields.TransactionDBID });
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTransactionBookStatusRelations 
	{
		/// <summary>
		/// Each static field is filled once when the class is first used. The getters return a new
		/// object on every call, so code that relies on reusing the same instance must read these
		/// fields.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new TransactionBookStatusRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly IEntityRelation StockItemStockMappingEntityUsingStockItemStockMappingDBIDStatic = new TransactionBookStatusRelations().StockItemStockMappingEntityUsingStockItemStockMappingDBID;
		internal static readonly IEntityRelation StockLocationEntityUsingStockLocationDBIDStatic = new TransactionBookStatusRelations().StockLocationEntityUsingStockLocationDBID;
		internal static readonly IEntityRelation TransactionsEntityUsingTransactionDBIDStatic = new TransactionBookStatusRelations().TransactionsEntityUsingTransactionDBID;
	}
}
