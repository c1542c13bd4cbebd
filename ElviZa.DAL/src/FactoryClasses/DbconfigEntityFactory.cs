namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of DbconfigEntity objects.</summary>
	[System.Serializable]
	public class DbconfigEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.DbconfigEntity>
	{
		/// <summary>CTor</summary>
		public DbconfigEntityFactory() : base("DbconfigEntity", EntityType.DbconfigEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.DbconfigEntity(fields);
		}
	}
}
