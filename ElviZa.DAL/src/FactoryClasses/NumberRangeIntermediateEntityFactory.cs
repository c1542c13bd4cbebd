namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of NumberRangeIntermediateEntity objects.</summary>
	[System.Serializable]
	public class NumberRangeIntermediateEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.NumberRangeIntermediateEntity>
	{
		/// <summary>CTor</summary>
		public NumberRangeIntermediateEntityFactory() : base("NumberRangeIntermediateEntity", EntityType.NumberRangeIntermediateEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.NumberRangeIntermediateEntity(fields);
		}
	}
}
