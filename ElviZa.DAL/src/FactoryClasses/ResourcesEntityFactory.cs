namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ResourcesEntity objects.</summary>
	[System.Serializable]
	public class ResourcesEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ResourcesEntity>
	{		
		/// <summary>CTor</summary>
		public ResourcesEntityFactory() : base("ResourcesEntity", EntityType.ResourcesEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The fields argument goes unchanged to the ResourcesEntity constructor. The class
			// must match the generic argument and EntityType.ResourcesEntity, since
			// EntityFactoryFactory builds a one-to-one map from entity type to factory and throws
			// during type initialisation when two factories claim one type.
			return new ElviZa.DAL.EntityClasses.ResourcesEntity(fields);
		}
	}
}
