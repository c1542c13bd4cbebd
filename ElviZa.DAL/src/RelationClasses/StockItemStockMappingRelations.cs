namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StockItemStockMapping. 
	/// </summary>
	public class StockItemStockMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemStockMappingEntity and TransactionBookStatusEntity over the 1:n relation they have, using the relation between the fields: StockItemStockMapping.ID - TransactionBookStatus.StockItemStockMappingDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionBookStatusEntityUsingStockItemStockMappingDBID
		{
			// The field array is ordered primary key side first, then the foreign key side. The
			// name "TransactionBookStatus" is the navigator on this entity, and true marks the
			// other side as holding the foreign key.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TransactionBookStatus", true, new[] { ElviZa.DAL.HelperClasses.StockItemStockMappingFields.ID, ElviZa.DAL.HelperClasses.TransactionBookStatusFields.StockItemStockMappingDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemStockMappingEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: StockItemStockMapping.EnvID - Environment.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// The navigator name is empty, so this join can be used in queries but gives no
			// property for fetching the Environment. The field order is Environment.ID first, even
			// though the key lives on this entity.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.StockItemStockMappingFields.EnvID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemStockMappingEntity and StockItemEntity over the m:1 relation they have, using the relation between the fields: StockItemStockMapping.StockItemDBID - StockItem.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBID
		{
			// For m:1 relations the related entity's ID still comes first in the array, and false
			// says the foreign key is on this side. Swapping the pair would turn the join
			// condition around.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockItem", false, new[] { ElviZa.DAL.HelperClasses.StockItemFields.ID, ElviZa.DAL.HelperClasses.StockItemStockMappingFields.StockItemDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between StockItemStockMappingEntity and StockLocationEntity over the m:1 relation they have, using the relation between the fields: StockItemStockMapping.StockLocationDBID - StockLocation.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingStockLocationDBID
		{
			// The StockLocation navigator matches the StockItemStockMapping navigator in
			// StockLocationRelations, which makes the two relations a pair.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "StockLocation", false, new[] { ElviZa.DAL.HelperClasses.StockLocationFields.ID, ElviZa.DAL.HelperClasses.StockItemStockMappingFields.StockLocationDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticStockItemStockMappingRelations
	{
		/// <summary>
		/// Each field calls the property once when the type is initialised, so all internal users
		/// share one relation instance. The public properties still build a new relation on every
		/// call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionBookStatusEntityUsingStockItemStockMappingDBIDStatic = new StockItemStockMappingRelations().TransactionBookStatusEntityUsingStockItemStockMappingDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemStockMappingRelations().EnvironmentEntityUsingEnvID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemStockMappingRelations().StockItemEntityUsingStockItemDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StockLocationEntityUsingStockLocationDBIDStatic = new StockItemStockMappingRelations().StockLocationEntityUsingStockLocationDBID;
	}
}
