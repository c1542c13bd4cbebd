namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of PromotionalSaleEntity objects.</summary>
	[System.Serializable]
	public class PromotionalSaleEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PromotionalSaleEntity>
	{		
		/// <summary>CTor</summary>
		public PromotionalSaleEntityFactory() : base("PromotionalSaleEntity", EntityType.PromotionalSaleEntity, false)
		{
		}
		/// <summary>Creates a new IEntity object based on the type specified, using the fields passed in</summary>
		/// <param name="fields">The IEntityFields2 instance with the field values of the new Entity. If null, a default IEntityFields2 instance will be created for you. Will be injected into the constructor of the Entity using the IEntityFields2 instance. Furthermore, if needed, the IEntityFields2 instance will be used to determine which overloaded constructor to select.</param>
		/// <returns>A new IEntity instance of the type this factory produces, initialized with the values of the passed in IEntityFields2 object, if specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateImpl(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The class created must agree with the generic argument and with
			// EntityType.PromotionalSaleEntity in the constructor. The type lookup in
			// EntityFactoryFactory is keyed by exact entity type, so a different class here would
			// register under a wrong key or clash with another factory.
			return new ElviZa.DAL.EntityClasses.PromotionalSaleEntity(fields);
		}
	}
}
