namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of ShippingdetailsEntity objects.</summary>
	[System.Serializable]
	public class ShippingdetailsEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ShippingdetailsEntity>
	{		
		/// <summary>CTor</summary>
		public ShippingdetailsEntityFactory() : base("ShippingdetailsEntity", EntityType.ShippingdetailsEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The fields argument goes unchanged to the ShippingdetailsEntity constructor. The
			// class, the generic argument and EntityType.ShippingdetailsEntity must all agree.
			// EntityFactoryFactory registers factories one per entity type, and a duplicate type
			// makes its static initialisation throw and leaves every lookup unusable.
			return new ElviZa.DAL.EntityClasses.ShippingdetailsEntity(fields);
		}
	}
}
