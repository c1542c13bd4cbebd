namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocumentStatus.</summary>
	public class DocumentStatusRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between DocumentStatusEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: DocumentStatus.DocumentDBID - Document.ApAppId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingDocumentDBID
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Document", false, new[] { ElviZa.DAL.HelperClasses.DocumentFields.ApAppId, ElviZa.DAL.HelperClasses.DocumentStatusFields.DocumentDBID }); }
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticDocumentStatusRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocumentEntityUsingDocumentDBIDStatic = new DocumentStatusRelations().DocumentEntityUsingDocumentDBID;
	}
}
