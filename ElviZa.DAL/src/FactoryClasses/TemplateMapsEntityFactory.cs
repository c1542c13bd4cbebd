namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of TemplateMapsEntity objects.</summary>
	[System.Serializable]
	public class TemplateMapsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.TemplateMapsEntity>
	{
		/// <summary>CTor</summary>
		public TemplateMapsEntityFactory() : base("TemplateMapsEntity", EntityType.TemplateMapsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.TemplateMapsEntity(fields);
		}
	}
}
