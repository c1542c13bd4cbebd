namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Tag. 
	/// </summary>
	public class TagRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and TagItemMappingEntity over the 1:n relation they have, using the relation between the fields: Tag.ID - TagItemMapping.TagDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagItemMappingEntityUsingTagDBID
		{
			// The Tag side owns a collection for each mapping table. Here TagItemMapping.TagDBID
			// holds the key back to Tag.ID.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagItemMapping", true, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagItemMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and TagOrderMappingEntity over the 1:n relation they have, using the relation between the fields: Tag.ID - TagOrderMapping.TagDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagOrderMappingEntityUsingTagDBID
		{
			// Orders are tagged through TagOrderMapping. Its order key points at Document.ApAppId,
			// not at an ID column, as TagOrderMappingRelations shows.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagOrderMapping", true, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagOrderMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and TagStockItemMappingEntity over the 1:n relation they have, using the relation between the fields: Tag.ID - TagStockItemMapping.TagDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagStockItemMappingEntityUsingTagDBID
		{
			// Tagged stock items go through TagStockItemMapping. This collection lists the mapping
			// rows, not the stock items themselves.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagStockItemMapping", true, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagStockItemMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and TagTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: Tag.ID - TagTransactionMapping.TagDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagTransactionMappingEntityUsingTagDBID
		{
			// Tagged transactions go through TagTransactionMapping. The rows are joined on
			// TagDBID, the same way as the other four mapping tables.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagTransactionMapping", true, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagTransactionMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and TagUserMappingEntity over the 1:n relation they have, using the relation between the fields: Tag.ID - TagUserMapping.TagDBID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagUserMappingEntityUsingTagDBID
		{
			// Tagged users go through TagUserMapping. Those rows link to Ebayuser, not Dbuser.
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TagUserMapping", true, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagUserMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Tag.DbUserDBID - Dbuser.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserDBID
		{
			// A tag refers to its Dbuser through DbUserDBID. The navigator name is empty, so the
			// owner can be joined in queries but not fetched as a property.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.TagFields.DbUserDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields: Tag.EnvID - Environment.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// The Environment join works the same way as on the stock entities: EnvID against
			// Environment.ID, with no navigator.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.EnvironmentFields.ID, ElviZa.DAL.HelperClasses.TagFields.EnvID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagRelations
	{
		/// <summary>
		/// There are seven shared instances, one for each relation property above. A relation added
		/// to TagRelations needs a matching field here if internal code is to reuse it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagItemMappingEntityUsingTagDBIDStatic = new TagRelations().TagItemMappingEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagOrderMappingEntityUsingTagDBIDStatic = new TagRelations().TagOrderMappingEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagStockItemMappingEntityUsingTagDBIDStatic = new TagRelations().TagStockItemMappingEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagTransactionMappingEntityUsingTagDBIDStatic = new TagRelations().TagTransactionMappingEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagUserMappingEntityUsingTagDBIDStatic = new TagRelations().TagUserMappingEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserDBIDStatic = new TagRelations().DbuserEntityUsingDbUserDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvIDStatic = new TagRelations().EnvironmentEntityUsingEnvID;
	}
}
