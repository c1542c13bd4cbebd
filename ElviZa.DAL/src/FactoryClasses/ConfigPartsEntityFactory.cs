namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ConfigPartsEntity objects.</summary>
	[System.Serializable]
	public class ConfigPartsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ConfigPartsEntity>
	{
		/// <summary>CTor</summary>
		public ConfigPartsEntityFactory() : base("ConfigPartsEntity", EntityType.ConfigPartsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.ConfigPartsEntity(fields);
		}
	}
}
