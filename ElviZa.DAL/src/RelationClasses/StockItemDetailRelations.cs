namespace ElviZa.DAL.RelationClasses
{
	using System;

	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Factory class for StockItemDetail relations.
	/// </summary>
	public class StockItemDetailRelations : RelationFactory
	{
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemDetail and the Environment entity.
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			get
			{
				// This has no navigator name, so EnvID is kept only as a join column on
				// StockItemDetail.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, HelperClasses.EnvironmentFields.ID, HelperClasses.StockItemDetailFields.EnvID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemDetail and the Items entity.
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingTemplateID
		{
			get
			{
				// TemplateID joins to ItemsFields.ID, so the template is an Items row. This
				// relation also has no navigator.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, HelperClasses.ItemsFields.ID, HelperClasses.StockItemDetailFields.TemplateID);

			}
		}
		/// <summary>
		/// Returns an IEntityRelation object, which represents the m:1 relation between the StockItemDetail and the StockItem entity.
		/// </summary>
		public virtual IEntityRelation StockItemEntityUsingStockItemDBID
		{
			get
			{
				// Only the StockItem side has a navigator, so syncing a detail's StockItem sets
				// StockItemDBID.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "StockItem", false, HelperClasses.StockItemFields.ID, HelperClasses.StockItemDetailFields.StockItemDBID);

			}
		}

	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticStockItemDetailRelations
	{
		/// <summary>
		/// Created once on first use of the type and reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new StockItemDetailRelations().EnvironmentEntityUsingEnvID;
		internal static readonly IEntityRelation ItemsEntityUsingTemplateIDStatic = new StockItemDetailRelations().ItemsEntityUsingTemplateID;
		internal static readonly IEntityRelation StockItemEntityUsingStockItemDBIDStatic = new StockItemDetailRelations().StockItemEntityUsingStockItemDBID;

		/// <summary>CTor</summary>
		static StaticStockItemDetailRelations()
		{
		}
	}
}
