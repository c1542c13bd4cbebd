using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MailOutbox. </summary>
	public class MailOutboxRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between MailOutboxEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Dbuser.ID - MailOutbox.DbUserID (m:1)
		/// </summary>
		public virtual IEntityRelation DbuserEntityUsingDbUserID
		{
			// All relations of the outbox except the ticket one are created without a navigator
			// name.
			get
			{
				// The empty name means no property on the outbox entity is bound to the user
				// relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { DbuserFields.ID, MailOutboxFields.DbUserID });
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MailOutboxEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// Document.ApAppId - MailOutbox.OrderDBID (m:1)
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingOrderDBID
		{
			// The order link joins on Document.ApAppId, the same pairing used by the inbox.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { DocumentFields.ApAppId, MailOutboxFields.OrderDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MailOutboxEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields:
		/// Ebayuser.ID - MailOutbox.EbayUserDBID (m:1)
		/// </summary>
		public virtual IEntityRelation EbayuserEntityUsingEbayUserDBID
		{
			// The eBay user link is a plain many-to-one on EbayUserDBID.
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { EbayuserFields.ID, MailOutboxFields.EbayUserDBID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MailOutboxEntity and MailInboxEntity over the m:1 relation they have, using the relation between the fields:
		/// MailInbox.MID - MailOutbox.RelatedMID (m:1)
		/// </summary>
		public virtual IEntityRelation MailInboxEntityUsingRelatedMID
		{
			// This mirrors the one-to-many in the inbox relations with the field pair in the same
			// order, primary key first.
			get
			{
				// The false flag keeps the outbox as the foreign key side; changing it would make
				// the join treat RelatedMID as a key.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new EntityField2[] { MailInboxFields.MID, MailOutboxFields.RelatedMID });
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MailOutboxEntity and TicketEntity over the m:1 relation they have, using the relation between the fields:
		/// Ticket.ID - MailOutbox.TicketDBID (m:1)
		/// </summary>
		public virtual IEntityRelation TicketEntityUsingTicketDBID
		{
			// Only this outbox relation carries a named navigator, "Ticket".
			get
			{
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "Ticket", false, new EntityField2[] { TicketFields.ID, MailOutboxFields.TicketDBID });
			}
		}
	}

	/// <summary>Used to resolve relations at runtime, especially useful for DataBinding. Runtime equivalent of the RelationCollection subclasses available in code.</summary>
	internal static class StaticMailOutboxRelations
	{
		/// <summary>CTor.</summary>
		static StaticMailOutboxRelations()
		{
		}

		/// <summary>Returns the IEntityRelation object for the m:1 relation to Dbuser Entity</summary>
		internal static readonly IEntityRelation DbuserEntityUsingDbUserIDStatic = new MailOutboxRelations().DbuserEntityUsingDbUserID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Document Entity</summary>
		internal static readonly IEntityRelation DocumentEntityUsingOrderDBIDStatic = new MailOutboxRelations().DocumentEntityUsingOrderDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Ebayuser Entity</summary>
		internal static readonly IEntityRelation EbayuserEntityUsingEbayUserDBIDStatic = new MailOutboxRelations().EbayuserEntityUsingEbayUserDBID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to MailInbox Entity</summary>
		internal static readonly IEntityRelation MailInboxEntityUsingRelatedMIDStatic = new MailOutboxRelations().MailInboxEntityUsingRelatedMID;
		/// <summary>Returns the IEntityRelation object for the m:1 relation to Ticket Entity</summary>
		internal static readonly IEntityRelation TicketEntityUsingTicketDBIDStatic = new MailOutboxRelations().TicketEntityUsingTicketDBID;
	}
}
