namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of DocumentStatusEntity objects.</summary>
	[System.Serializable]
	public class DocumentStatusEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.DocumentStatusEntity>
	{
		/// <summary>CTor</summary>
		public DocumentStatusEntityFactory() : base("DocumentStatusEntity", EntityType.DocumentStatusEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.DocumentStatusEntity(fields);
		}
	}
}
