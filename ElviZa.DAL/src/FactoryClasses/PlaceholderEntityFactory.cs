namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of PlaceholderEntity objects.</summary>
	[System.Serializable]
	public class PlaceholderEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PlaceholderEntity>
	{		
		/// <summary>CTor</summary>
		public PlaceholderEntityFactory() : base("PlaceholderEntity", EntityType.PlaceholderEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The constructed class must be the same one named in the generic argument and matched
			// by the EntityType passed to the base constructor. EntityFactoryFactory registers
			// each factory under the type it reports or under the type of an instance it creates,
			// so a mismatch files this factory under the wrong key.
			return new ElviZa.DAL.EntityClasses.PlaceholderEntity(fields);
		}
	}
}
