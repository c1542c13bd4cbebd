using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MasterVehicle. </summary>
	public class MasterVehicleRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between MasterVehicleEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Environment.ID - MasterVehicle.EnvID (m:1)
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// The environment key on vehicles is named EnvID, not EnvironmentID as on other
			// entities.
			get
			{
				// An empty navigator name means no property on the vehicle entity is bound to this
				// relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { EnvironmentFields.ID, MasterVehicleFields.EnvID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMasterVehicleRelations
	{
		/// <summary>CTor.</summary>
		static StaticMasterVehicleRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the m:1 relation to Environment Entity</summary>
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new MasterVehicleRelations().EnvironmentEntityUsingEnvID;
	}
}
