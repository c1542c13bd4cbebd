namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: TagItemMapping. 
	/// </summary>
	public class TagItemMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagItemMappingEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields: TagItemMapping.ItemDBID - Items.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingItemDBID
		{
			// Both sides of this mapping have empty navigator names. A TagItemMapping row
			// therefore cannot reach its Items or Tag through a property, only through joins.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.ItemsFields.ID, ElviZa.DAL.HelperClasses.TagItemMappingFields.ItemDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagItemMappingEntity and TagEntity over the m:1 relation they have, using the relation between the fields: TagItemMapping.TagDBID - Tag.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBID
		{
			// This pairs with TagRelations.TagItemMappingEntityUsingTagDBID. Only the Tag side has
			// a navigator ("TagItemMapping"), so prefetch works from Tag only.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagItemMappingFields.TagDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagItemMappingRelations
	{
		/// <summary>
		/// The shared instances are built when the class is first used. Each one calls the factory
		/// once.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ItemsEntityUsingItemDBIDStatic = new TagItemMappingRelations().ItemsEntityUsingItemDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBIDStatic = new TagItemMappingRelations().TagEntityUsingTagDBID;
	}
}
