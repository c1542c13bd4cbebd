using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PromotionalSale. </summary>
	public class PromotionalSaleRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between PromotionalSaleEntity and ItemsEntity over the 1:n relation they have, using the relation between the fields: PromotionalSale.ID - Items.PromotionalSaleDBID</summary>
		public virtual IEntityRelation ItemsEntityUsingPromotionalSaleDBID
		{
			// Items.PromotionalSaleDBID is the foreign key. Each item belongs to at most one
			// promotional sale through this field.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "Items", true, new[]{ PromotionalSaleFields.ID, ItemsFields.PromotionalSaleDBID }); }
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-useable statically.</summary>
	internal static class StaticPromotionalSaleRelations
	{
		/// <summary>
		/// This is a single shared relation instance, created lazily on first access of the class.
		/// </summary>
		internal static readonly IEntityRelation ItemsEntityUsingPromotionalSaleDBIDStatic = new PromotionalSaleRelations().ItemsEntityUsingPromotionalSaleDBID;

		/// <summary>CTor</summary>
		static StaticPromotionalSaleRelations()
		{
		}
	}
}
