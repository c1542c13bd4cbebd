namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of EbayuserOptionsEntity objects.</summary>
	[System.Serializable]
	public class EbayuserOptionsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.EbayuserOptionsEntity>
	{
		/// <summary>CTor</summary>
		public EbayuserOptionsEntityFactory() : base("EbayuserOptionsEntity", EntityType.EbayuserOptionsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new ElviZa.DAL.EntityClasses.EbayuserOptionsEntity(fields);
		}
	}
}
