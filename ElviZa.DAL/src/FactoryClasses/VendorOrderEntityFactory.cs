namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of VendorOrderEntity objects.</summary>
	[System.Serializable]
	public class VendorOrderEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.VendorOrderEntity>
	{		
		/// <summary>CTor</summary>
		public VendorOrderEntityFactory() : base("VendorOrderEntity", EntityType.VendorOrderEntity, true)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This factory passes true as the third base-constructor argument, unlike the other
			// factories shown, which pass false. The class created must match the generic argument
			// and EntityType.VendorOrderEntity, because EntityFactoryFactory keys factories by
			// exact entity type.
			return new ElviZa.DAL.EntityClasses.VendorOrderEntity(fields);
		}
	}
}
