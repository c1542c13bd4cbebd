namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ApOrderFullFillmentDetailsEntity objects.</summary>
	[System.Serializable]
	public class ApOrderFullFillmentDetailsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApOrderFullFillmentDetailsEntity>
	{
		/// <summary>CTor</summary>
		public ApOrderFullFillmentDetailsEntityFactory() : base("ApOrderFullFillmentDetailsEntity", EntityType.ApOrderFullFillmentDetailsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.ApOrderFullFillmentDetailsEntity(fields);
		}
	}
}
