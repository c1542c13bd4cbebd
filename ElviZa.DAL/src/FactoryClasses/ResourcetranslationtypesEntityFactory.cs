namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ResourcetranslationtypesEntity objects.</summary>
	[System.Serializable]
	public class ResourcetranslationtypesEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ResourcetranslationtypesEntity>
	{
		/// <summary>CTor</summary>
		public ResourcetranslationtypesEntityFactory() : base("ResourcetranslationtypesEntity", EntityType.ResourcetranslationtypesEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.ResourcetranslationtypesEntity(fields);
		}
	}
}
