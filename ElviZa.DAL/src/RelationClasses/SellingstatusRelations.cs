using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Sellingstatus. </summary>
	public class SellingstatusRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between SellingstatusEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: Sellingstatus.ID - Items.SellingStatusDBID</summary>
		public virtual IEntityRelation ItemsEntityUsingSellingStatusDBID
		{
			// Items.SellingStatusDBID joins items to a status record. Many items can share one
			// Sellingstatus row.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, new[]{ SellingstatusFields.ID, ItemsFields.SellingStatusDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticSellingstatusRelations
	{
		/// <summary>
		/// This is a single shared relation instance, initialized on first use of
		/// StaticSellingstatusRelations.
		/// </summary>
		internal static readonly IEntityRelation ItemsEntityUsingSellingStatusDBIDStatic = new SellingstatusRelations().ItemsEntityUsingSellingStatusDBID;

		/// <summary>CTor</summary>
		static StaticSellingstatusRelations()
		{
		}
	}
}
