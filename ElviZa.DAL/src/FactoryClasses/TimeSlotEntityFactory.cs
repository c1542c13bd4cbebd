namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of TimeSlotEntity objects.</summary>
	[System.Serializable]
	public class TimeSlotEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.TimeSlotEntity>
	{
		/// <summary>CTor</summary>
		public TimeSlotEntityFactory() : base("TimeSlotEntity", EntityType.TimeSlotEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.TimeSlotEntity(fields);
		}
	}
}
