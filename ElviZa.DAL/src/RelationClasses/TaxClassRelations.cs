using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TaxClass. </summary>
	public class TaxClassRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between TaxClassEntity and StockItemEntity over the 1:n relation they have, using the relation between the fields: TaxClass.Id - StockItem.TaxClassDBID</summary>
		public virtual IEntityRelation StockItemEntityUsingTaxClassDBID
		{
			get
			{
				// The fields array lists the TaxClass key first and the StockItem foreign key
				// second. The true flag marks TaxClass as the start side holding the key. The
				// empty name means TaxClass exposes no navigator property for this relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new[] { TaxClassFields.ID, StockItemFields.TaxClassDBID });
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTaxClassRelations 
	{
		/// <summary>
		/// This is built once when the type initializes and shared for syncing. The getter builds a
		/// new relation on every call.
		/// </summary>
		internal static readonly IEntityRelation StockItemEntityUsingTaxClassDBIDStatic = new TaxClassRelations().StockItemEntityUsingTaxClassDBID;
	}
}
