namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of EbaystorecategoryEntity objects.</summary>
	[System.Serializable]
	public class EbaystorecategoryEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.EbaystorecategoryEntity>
	{
		/// <summary>CTor</summary>
		public EbaystorecategoryEntityFactory() : base("EbaystorecategoryEntity", EntityType.EbaystorecategoryEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.EbaystorecategoryEntity(fields);
		}
	}
}
