using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Manufacturer. </summary>
	public class ManufacturerRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between ManufacturerEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Manufacturer.ID - StockItem.ManufacturerDBID (1:n)
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingManufacturerDBID
		{
			// There are two one-to-many relations to the same stock item entity, distinguished
			// only by the foreign key field used.
			get
			{
				// The navigator "StockItem" belongs to the ManufacturerDBID link.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem", true, new EntityField2[] { ManufacturerFields.ID, StockItemFields.ManufacturerDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ManufacturerEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Manufacturer.ID - StockItem.OemManufacturerDBID (1:n)
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingOemManufacturerDBID
		{
			// The trailing underscore in "StockItem_" keeps this navigator name distinct from the
			// ManufacturerDBID one, since both point at the same entity type.
			get
			{
				// This relation joins through OemManufacturerDBID, so a stock item can reference
				// two different manufacturers at once.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "StockItem_", true, new EntityField2[] { ManufacturerFields.ID, StockItemFields.OemManufacturerDBID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticManufacturerRelations
	{
		/// <summary>CTor.</summary>
		static StaticManufacturerRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to StockItem Entity</summary>
		internal static readonly IEntityRelation StockItemEntityUsingManufacturerDBIDStatic = new ManufacturerRelations().StockItemEntityUsingManufacturerDBID;

		/// <summary>Returns the IEntityRelation object for the 1:n relation to StockItem Entity</summary>
		internal static readonly IEntityRelation StockItemEntityUsingOemManufacturerDBIDStatic = new ManufacturerRelations().StockItemEntityUsingOemManufacturerDBID;
	}
}
