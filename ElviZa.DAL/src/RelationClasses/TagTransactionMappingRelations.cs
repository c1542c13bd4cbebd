namespace ElviZa.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: TagTransactionMapping. 
	/// </summary>
	public class TagTransactionMappingRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>
		/// Returns a new IEntityRelation object, between TagTransactionMappingEntity and TagEntity over the m:1 relation they have, using the relation between the fields: TagTransactionMapping.TagDBID - Tag.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBID
		{
			// The navigator name is empty. The tag is reached by joining TagDBID to Tag.ID.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TagFields.ID, ElviZa.DAL.HelperClasses.TagTransactionMappingFields.TagDBID }); }
		}

		/// <summary>
		/// Returns a new IEntityRelation object, between TagTransactionMappingEntity and TransactionsEntity over the m:1 relation they have, using the relation between the fields: TagTransactionMapping.TransactionDBID - Transactions.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingTransactionDBID
		{
			// The transaction key is joined to Transactions.ID. Each mapping row links exactly one
			// transaction to one tag.
			get	{ return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { ElviZa.DAL.HelperClasses.TransactionsFields.ID, ElviZa.DAL.HelperClasses.TagTransactionMappingFields.TransactionDBID }); }
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticTagTransactionMappingRelations
	{
		/// <summary>
		/// There are two shared instances, one for each side of the link table.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TagEntityUsingTagDBIDStatic = new TagTransactionMappingRelations().TagEntityUsingTagDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TransactionsEntityUsingTransactionDBIDStatic = new TagTransactionMappingRelations().TransactionsEntityUsingTransactionDBID;
	}
}
