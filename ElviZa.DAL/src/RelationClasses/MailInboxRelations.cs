using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MailInbox. </summary>
	public class MailInboxRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between MailInboxEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields:
		/// MailInbox.MID - MailOutbox.RelatedMID (1:n)
		/// </summary>
		public virtual IEntityRelation MailOutboxEntityUsingRelatedMID
		{
			// Inbox is the primary key side here, and the inverse many-to-one lives on the outbox
			// side with the same field pair.
			get
			{
				// Both ends of this relation use MID against RelatedMID, so an outbox row without
				// a related inbox message has no match in this join.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailOutbox", true, new EntityField2[] { MailInboxFields.MID, MailOutboxFields.RelatedMID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MailInboxEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Dbuser.ID - MailInbox.DbUserID (m:1)
		/// </summary>
		public virtual IEntityRelation DbuserEntityUsingDbUserID
		{
			// The named navigator "Dbuser" lets prefetches reach the user from an inbox row.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Dbuser", false, new EntityField2[] { DbuserFields.ID, MailInboxFields.DbUserID });
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MailInboxEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// Document.ApAppId - MailInbox.OrderDBID (m:1)
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingOrderDBID
		{
			// The order foreign key joins to the document's ApAppId rather than to an ID field, so
			// both must hold matching values.
			get
			{
				// An empty navigator name means no property on the inbox entity is bound to this
				// relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { DocumentFields.ApAppId, MailInboxFields.OrderDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MailInboxEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Ebayuser.ID - MailInbox.EbayUserDBID (m:1)
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingEbayUserDBID
		{
			get
			{
				// An empty navigator name leaves this relation usable in filters and joins but not
				// as a named property.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { EbayuserFields.ID, MailInboxFields.EbayUserDBID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMailInboxRelations
	{
		/// <summary>CTor.</summary>
		static StaticMailInboxRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the 1:n relation to MailOutbox Entity</summary>
		internal static readonly IEntityRelation MailOutboxEntityUsingRelatedMIDStatic = new MailInboxRelations().MailOutboxEntityUsingRelatedMID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Dbuser Entity</summary>
		internal static readonly IEntityRelation DbuserEntityUsingDbUserIDStatic = new MailInboxRelations().DbuserEntityUsingDbUserID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Document Entity</summary>
		internal static readonly IEntityRelation DocumentEntityUsingOrderDBIDStatic = new MailInboxRelations().DocumentEntityUsingOrderDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Ebayuser Entity</summary>
		internal static readonly IEntityRelation EbayuserEntityUsingEbayUserDBIDStatic = new MailInboxRelations().EbayuserEntityUsingEbayUserDBID;
	}
}
