using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MemberMessageFolder. </summary>
	public class MemberMessageFolderRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between MemberMessageFolderEntity and MemberMessageFolderEntity over the 1:n relation they have, using the relation between the fields:
		/// MemberMessageFolder.ID - MemberMessageFolder.ParentID (1:n)
		/// </summary>
		public virtual IEntityRelation MemberMessageFolderEntityUsingParentID
		{
			// This self relation forms the folder tree; child folders carry the parent's ID in
			// ParentID.
			get
			{
				// No navigator name is given, so children are reachable only through explicit
				// joins or filters.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "", true, new EntityField2[] { MemberMessageFolderFields.ID, MemberMessageFolderFields.ParentID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MemberMessageFolderEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Dbuser.ID - MemberMessageFolder.DBUserID (m:1)
		/// </summary>
		public virtual IEntityRelation DbuserEntityUsingDBUserID
		{
			// The user key on folders is spelled DBUserID, unlike DbUserID on the mail entities.
			get
			{
				// An empty navigator name means no property on the folder entity is bound to the
				// user relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { DbuserFields.ID, MemberMessageFolderFields.DBUserID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MemberMessageFolderEntity and EnvironmentEntity over the m:1 relation they have, using the relation between the fields:
		/// Environment.ID - MemberMessageFolder.EnvID (m:1)
		/// </summary>
		public virtual IEntityRelation EnvironmentEntityUsingEnvID
		{
			// Folders use EnvID for the environment key.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { EnvironmentFields.ID, MemberMessageFolderFields.EnvID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MemberMessageFolderEntity and MemberMessageFolderEntity over the m:1 relation they have, using the relation between the fields:
		/// MemberMessageFolder.ID - MemberMessageFolder.ParentID (m:1)
		/// </summary>
		public virtual IEntityRelation MemberMessageFolderEntityUsingIDParentID
		{
			// This is the parent side of the folder tree, the reverse of the one-to-many above
			// with the same fields.
			get
			{
				// The false flag keeps ParentID as the foreign key side.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { MemberMessageFolderFields.ID, MemberMessageFolderFields.ParentID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMemberMessageFolderRelations
	{
		/// <summary>CTor.</summary>
		static StaticMemberMessageFolderRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to MemberMessageFolder Entity</summary>
		internal static readonly IEntityRelation MemberMessageFolderEntityUsingParentIDStatic = new MemberMessageFolderRelations().MemberMessageFolderEntityUsingParentID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Dbuser Entity</summary>
		internal static readonly IEntityRelation DbuserEntityUsingDBUserIDStatic = new MemberMessageFolderRelations().DbuserEntityUsingDBUserID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Environment Entity</summary>
		internal static readonly IEntityRelation EnvironmentEntityUsingEnvIDStatic = new MemberMessageFolderRelations().EnvironmentEntityUsingEnvID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to MemberMessageFolder Entity</summary>
		internal static readonly IEntityRelation MemberMessageFolderEntityUsingIDParentIDStatic = new MemberMessageFolderRelations().MemberMessageFolderEntityUsingIDParentID;
	}
}
