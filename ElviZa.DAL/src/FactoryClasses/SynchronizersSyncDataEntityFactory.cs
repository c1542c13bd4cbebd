namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of SynchronizersSyncDataEntity objects.</summary>
	[System.Serializable]
	public class SynchronizersSyncDataEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.SynchronizersSyncDataEntity>
	{
		/// <summary>CTor</summary>
		public SynchronizersSyncDataEntityFactory() : base("SynchronizersSyncDataEntity", EntityType.SynchronizersSyncDataEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.SynchronizersSyncDataEntity(fields);
		}
	}
}
