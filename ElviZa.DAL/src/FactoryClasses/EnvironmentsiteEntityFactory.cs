namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of EnvironmentsiteEntity objects.</summary>
	[System.Serializable]
	public class EnvironmentsiteEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.EnvironmentsiteEntity>
	{
		/// <summary>CTor</summary>
		public EnvironmentsiteEntityFactory() : base("EnvironmentsiteEntity", EntityType.EnvironmentsiteEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.EnvironmentsiteEntity(fields);
		}
	}
}
