namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of TransactionBookStatusEntity objects.</summary>
	[System.Serializable]
	public class TransactionBookStatusEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.TransactionBookStatusEntity>
	{		
		/// <summary>CTor</summary>
		public TransactionBookStatusEntityFactory() : base("TransactionBookStatusEntity", EntityType.TransactionBookStatusEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The created class must stay in step with the generic argument and
			// EntityType.TransactionBookStatusEntity. EntityFactoryFactory files this factory
			// under the entity type it reports, and a duplicate type makes its static constructor
			// throw, after which no factory can be looked up.
			return new ElviZa.DAL.EntityClasses.TransactionBookStatusEntity(fields);
		}
	}
}
