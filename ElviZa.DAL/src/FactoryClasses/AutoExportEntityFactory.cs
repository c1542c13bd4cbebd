namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of AutoExportEntity objects.</summary>
	[System.Serializable]
	public class AutoExportEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.AutoExportEntity>
	{
		/// <summary>CTor</summary>
		public AutoExportEntityFactory() : base("AutoExportEntity", EntityType.AutoExportEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.AutoExportEntity(fields);
		}
	}
}
