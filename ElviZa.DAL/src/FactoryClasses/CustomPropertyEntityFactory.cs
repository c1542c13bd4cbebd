namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of CustomPropertyEntity objects.</summary>
	[System.Serializable]
	public class CustomPropertyEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.CustomPropertyEntity>
	{
		/// <summary>CTor</summary>
		public CustomPropertyEntityFactory() : base("CustomPropertyEntity", EntityType.CustomPropertyEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.CustomPropertyEntity(fields);
		}
	}
}
