namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: TagOrderMapping. 
	/// </summary>
	public class TagOrderMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagOrderMappingEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: TagOrderMapping.OrderDBID - Document.ApAppId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingOrderDBID
		{
			// The order key is joined to Document.ApAppId, not Document.ID. The column types must
			// match for the join to produce rows.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.DocumentFields.ApAppId, ElviZa.DAL.HelperClasses.TagOrderMappingFields.OrderDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagOrderMappingEntity and TagEntity over the m:1 relation they have, using the relation between the fields: TagOrderMapping.TagDBID - Tag.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBID
		{
			// The navigator name is empty, so the tag of an order mapping is reached by a join and
			// not through a property.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagOrderMappingFields.TagDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagOrderMappingRelations
	{
		/// <summary>
		/// The Document relation is shared under the name OrderDBID. It is the only order relation
		/// this mapping has.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingOrderDBIDStatic = new TagOrderMappingRelations().DocumentEntityUsingOrderDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBIDStatic = new TagOrderMappingRelations().TagEntityUsingTagDBID;
	}
}
