using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Filter. </summary>
	public class FilterRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between Filter and Dbuser over the m:1 relation they have, using the relation between the fields: Dbuser.ID - Filter.DBUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDBUserID
		{
			// This is the many-to-one side. The field array still lists Dbuser.ID, the primary
			// key, first, and false marks Filter as not being the primary-key side.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { DbuserFields.ID, FilterFields.DBUserID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between Filter and Environment over the m:1 relation they have, using the relation between the fields: Environment.ID - Filter.EnvID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentEntityUsingEnvID
		{
			// This mirrors Environment's FilterEntityUsingEnvID with the direction reversed. Both
			// must keep joining on Environment.ID and Filter.EnvID.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false, new[] { EnvironmentFields.ID, FilterFields.EnvID }); }
		}
	}
}
