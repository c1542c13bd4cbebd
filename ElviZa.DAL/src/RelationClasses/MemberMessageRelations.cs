using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MemberMessage. </summary>
	public class MemberMessageRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between MemberMessageEntity and MemberMessageEntity over the 1:n relation they have, using the relation between the fields:
		/// MemberMessage.ID - MemberMessage.BaseMsgDBID (1:n)
		/// </summary>
		public virtual IEntityRelation MemberMessageEntityUsingBaseMsgDBID
		{
			// This is a self relation: a message with BaseMsgDBID set points at another message in
			// the same table.
			get
			{
				// The navigator "MemberMessage_" with a trailing underscore keeps the child
				// collection distinct from the "MemberMessage" parent navigator below.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MemberMessage_", true, new EntityField2[] { MemberMessageFields.ID, MemberMessageFields.BaseMsgDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MemberMessageEntity and ItemsEntity over the m:1 relation they have, using the relation between the fields:
		/// Items.ID - MemberMessage.ItemDBID (m:1)
		/// </summary>
		public virtual IEntityRelation ItemsEntityUsingItemDBID
		{
			// A message links to at most one item through ItemDBID.
			get
			{
				// The "Items" navigator exposes the item from a message.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Items", false, new EntityField2[] { ItemsFields.ID, MemberMessageFields.ItemDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MemberMessageEntity and MemberMessageEntity over the m:1 relation they have, using the relation between the fields:
		/// MemberMessage.ID - MemberMessage.BaseMsgDBID (m:1)
		/// </summary>
		public virtual IEntityRelation MemberMessageEntityUsingIDBaseMsgDBID
		{
			// This is the reverse of the self relation above, with the same field pair and the
			// opposite direction.
			get
			{
				// The false flag keeps this side the foreign key side, so BaseMsgDBID is treated
				// as a reference to the parent message.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "MemberMessage", false, new EntityField2[] { MemberMessageFields.ID, MemberMessageFields.BaseMsgDBID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMemberMessageRelations
	{
		/// <summary>CTor.</summary>
		static StaticMemberMessageRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to MemberMessage Entity</summary>
		internal static readonly IEntityRelation MemberMessageEntityUsingBaseMsgDBIDStatic = new MemberMessageRelations().MemberMessageEntityUsingBaseMsgDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Items Entity</summary>
		internal static readonly IEntityRelation ItemsEntityUsingItemDBIDStatic = new MemberMessageRelations().ItemsEntityUsingItemDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to MemberMessage Entity</summary>
		internal static readonly IEntityRelation MemberMessageEntityUsingIDBaseMsgDBIDStatic = new MemberMessageRelations().MemberMessageEntityUsingIDBaseMsgDBID;
	}
}
