namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of StatusEntity objects.</summary>
	[System.Serializable]
	public class StatusEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.StatusEntity>
	{		
		/// <summary>CTor</summary>
		public StatusEntityFactory() : base("StatusEntity", EntityType.StatusEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The created class must stay in step with the generic argument and
			// EntityType.StatusEntity. EntityFactoryFactory keys its factories by entity type, and
			// a duplicate key makes Dictionary.Add throw while that class initialises, after which
			// no factory lookup can succeed.
			return new ElviZa.DAL.EntityClasses.StatusEntity(fields);
		}
	}
}
