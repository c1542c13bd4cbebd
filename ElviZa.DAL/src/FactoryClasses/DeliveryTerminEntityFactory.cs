namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of DeliveryTerminEntity objects.</summary>
	[System.Serializable]
	public class DeliveryTerminEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.DeliveryTerminEntity>
	{
		/// <summary>CTor</summary>
		public DeliveryTerminEntityFactory() : base("DeliveryTerminEntity", EntityType.DeliveryTerminEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.DeliveryTerminEntity(fields);
		}
	}
}
