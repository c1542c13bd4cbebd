using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApUploadedImageEntity instances</summary>
	[Serializable]
	public class ApUploadedImageEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApUploadedImageEntity>
	{
		/// <summary> CTor</summary>
		public ApUploadedImageEntityFactory() : base("ApUploadedImageEntity", ElviZa.DAL.EntityType.ApUploadedImageEntity, false) { }
		
		/// <summary>Creates a new ApUploadedImageEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so
			// CreateHierarchyFields falls back to the base implementation.
			return new ElviZa.DAL.EntityClasses.ApUploadedImageEntity(fields);
		}
	}
}
