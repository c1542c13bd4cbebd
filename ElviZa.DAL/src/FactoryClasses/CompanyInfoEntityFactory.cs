using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for CompanyInfoEntity instances</summary>
	[Serializable]
	public class CompanyInfoEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.CompanyInfoEntity>
	{
		/// <summary> CTor</summary>
		public CompanyInfoEntityFactory() : base("CompanyInfoEntity", ElviZa.DAL.EntityType.CompanyInfoEntity, false) { }
		
		/// <summary>Creates a new CompanyInfoEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields uses the base implementation.
			return new ElviZa.DAL.EntityClasses.CompanyInfoEntity(fields);
		}
	}
}
