namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Resourcetranslations.</summary>
	public class ResourcetranslationsRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between ResourcetranslationsEntity and ResourcetranslationtypesEntity over the m:1 relation they have, using the relation between the fields: Resourcetranslations.ResourceTranslationTypeId - Resourcetranslationtypes.ResourceTranslationTypeId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ResourcetranslationtypesEntityUsingResourceTranslationTypeId
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Resourcetranslationtypes", false, new[] { ElviZa.DAL.HelperClasses.ResourcetranslationtypesFields.ResourceTranslationTypeId, ElviZa.DAL.HelperClasses.ResourcetranslationsFields.ResourceTranslationTypeId }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticResourcetranslationsRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ResourcetranslationtypesEntityUsingResourceTranslationTypeIdStatic = new ResourcetranslationsRelations().ResourcetranslationtypesEntityUsingResourceTranslationTypeId;
}
}
