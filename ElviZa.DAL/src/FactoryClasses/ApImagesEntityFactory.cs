using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for ApImagesEntity instances</summary>
	[Serializable]
	public class ApImagesEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.ApImagesEntity>
	{
		/// <summary> CTor</summary>
		public ApImagesEntityFactory() : base("ApImagesEntity", ElviZa.DAL.EntityType.ApImagesEntity, false) { }
		
		/// <summary>Creates a new ApImagesEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory is not in a hierarchy, so
			// hierarchy fields come from the base implementation.
			return new ElviZa.DAL.EntityClasses.ApImagesEntity(fields);
		}
	}
}
