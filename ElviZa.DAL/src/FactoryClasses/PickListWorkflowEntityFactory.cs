using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for PickListWorkflowEntity instances</summary>
	[Serializable]
	public class PickListWorkflowEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.PickListWorkflowEntity>
	{
		/// <summary> CTor</summary>
		public PickListWorkflowEntityFactory() : base("PickListWorkflowEntity", ElviZa.DAL.EntityType.PickListWorkflowEntity, false) { }
		
		/// <summary>Creates a new PickListWorkflowEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; isInHierarchy is false, so hierarchy field
			// requests are answered by the base implementation.
			return new ElviZa.DAL.EntityClasses.PickListWorkflowEntity(fields);
		}
	}
}
