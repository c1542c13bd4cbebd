namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of SiteEntity objects.</summary>
	[System.Serializable]
	public class SiteEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.SiteEntity>
	{
		/// <summary>CTor</summary>
		public SiteEntityFactory() : base("SiteEntity", EntityType.SiteEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.SiteEntity(fields);
		}
	}
}
