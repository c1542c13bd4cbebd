namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of PrintJobEntity objects.</summary>
	[System.Serializable]
	public class PrintJobEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PrintJobEntity>
	{		
		/// <summary>CTor</summary>
		public PrintJobEntityFactory() : base("PrintJobEntity", EntityType.PrintJobEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The entity built here must match both the generic argument and
			// EntityType.PrintJobEntity above. The factory lookup keys each factory by entity
			// type, and a second factory reporting the same type makes Dictionary.Add throw while
			// EntityFactoryFactory is being initialised, which disables every lookup.
			return new ElviZa.DAL.EntityClasses.PrintJobEntity(fields);
		}
	}
}
