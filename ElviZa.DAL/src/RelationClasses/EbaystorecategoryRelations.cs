namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Ebaystorecategory.</summary>
	public class EbaystorecategoryRelations : SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
	
		/// <summary>Returns a new IEntityRelation object, between EbaystorecategoryEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: Ebaystorecategory.DbuserId - Dbuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbuserId
		{
			get { return ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance().CreateRelation<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dbuser", false, new[] { ElviZa.DAL.HelperClasses.DbuserFields.ID, ElviZa.DAL.HelperClasses.EbaystorecategoryFields.DbuserId }); }
		}
}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticEbaystorecategoryRelations
	{
			internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbuserIdStatic = new EbaystorecategoryRelations().DbuserEntityUsingDbuserId;
}
}
