using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Placeholder. </summary>
	public class PlaceholderRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PlaceholderEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: Placeholder.ID - StockItem.AdditionalTextID</summary>
		public virtual IEntityRelation StockItemEntityUsingAdditionalTextID
		{
			// Two 1:n relations run from Placeholder to StockItem over different foreign keys. The
			// navigator names must differ, which is why this one is "StockItem" and the next one
			// is "StockItem_".
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem", true, new[]{ PlaceholderFields.ID, StockItemFields.AdditionalTextID }); }
		}
		/// <summary>Returns a new IEntityRelation object, between PlaceholderEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: Placeholder.ID - StockItem.AdditionalText2ID</summary>
		public virtual IEntityRelation StockItemEntityUsingAdditionalText2ID
		{
			// "StockItem_" with its trailing underscore is the navigator name for
			// AdditionalText2ID. Code that refers to it must use it exactly as written.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem_", true, new[]{ PlaceholderFields.ID, StockItemFields.AdditionalText2ID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPlaceholderRelations
	{
		/// <summary>
		/// This field and the next one share a target entity but not a join field. Do not swap
		/// them.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingAdditionalTextIDStatic = new PlaceholderRelations().StockItemEntityUsingAdditionalTextID;
		internal static readonly IEntityRelation StockItemEntityUsingAdditionalText2IDStatic = new PlaceholderRelations().StockItemEntityUsingAdditionalText2ID;

		/// <summary>CTor</summary>
		static StaticPlaceholderRelations()
		{
		}
	}
}
