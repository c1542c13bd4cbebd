namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: TagUserMapping. 
	/// </summary>
	public class TagUserMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagUserMappingEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: TagUserMapping.EBayUserDBID - Ebayuser.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBID
		{
			// The user tags point at Ebayuser through EBayUserDBID, not at the Dbuser that owns
			// the tag.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.EbayuserFields.ID, ElviZa.DAL.HelperClasses.TagUserMappingFields.EBayUserDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagUserMappingEntity and TagEntity over the m:1 relation they have, using the relation between the fields: TagUserMapping.TagDBID - Tag.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBID
		{
			// The navigator name is empty. This relation pairs with
			// TagRelations.TagUserMappingEntityUsingTagDBID.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagUserMappingFields.TagDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagUserMappingRelations
	{
		/// <summary>
		/// There are two shared instances, built once when this class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EbayuserEntityUsingEBayUserDBIDStatic = new TagUserMappingRelations().EbayuserEntityUsingEBayUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBIDStatic = new TagUserMappingRelations().TagEntityUsingTagDBID;
	}
}
