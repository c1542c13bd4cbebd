using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for DocumentEntity instances</summary>
	[Serializable]
	public class DocumentEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.DocumentEntity>
	{
		/// <summary> CTor</summary>
		public DocumentEntityFactory() : base("DocumentEntity", ElviZa.DAL.EntityType.DocumentEntity, true) { }
		
		/// <summary>Creates a new DocumentEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// This factory passes true for isInHierarchy, so hierarchy fields come from the
			// provider and rows may resolve to a subtype factory.
			return new ElviZa.DAL.EntityClasses.DocumentEntity(fields);
		}
	}
}
