namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ResourcetranslationsEntity objects.</summary>
	[System.Serializable]
	public class ResourcetranslationsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ResourcetranslationsEntity>
	{
		/// <summary>CTor</summary>
		public ResourcetranslationsEntityFactory() : base("ResourcetranslationsEntity", EntityType.ResourcetranslationsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.ResourcetranslationsEntity(fields);
		}
	}
}
