using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Ticket. </summary>
	public class TicketRelations: RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between TicketEntity and MailOutboxEntity over the 1:n relation they have, using the relation between the fields: Ticket.Id - MailOutbox.TicketDBID</summary>
		public virtual IEntityRelation MailOutboxEntityUsingTicketDBID
		{
			get
			{
				// This is the only relation here where Ticket holds the key. "MailOutbox" is the
				// navigator name on Ticket.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.OneToMany, "MailOutbox", true, new[] { TicketFields.ID, MailOutboxFields.TicketDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TicketEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: Ticket.OrderDBID - Document.ApAppId</summary>
		public virtual IEntityRelation DocumentEntityUsingOrderDBID
		{
			get
			{
				// The Document field comes first, so Document is the key side, matched on ApAppId
				// rather than its ID. The false flag marks Ticket as the foreign-key side. The
				// empty name means Ticket has no navigator property for this relation.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { DocumentFields.ApAppId, TicketFields.OrderDBID });
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TicketEntity and EbayuserEntity over the m:1 relation they have, using the relation between the fields: Ticket.CustomerDBID - Ebayuser.Id</summary>
		public virtual IEntityRelation EbayuserEntityUsingCustomerDBID
		{
			get
			{
				// The Ebayuser key comes first. Ticket.CustomerDBID refers to it, and Ticket has
				// no navigator property because the name is empty.
				return ModelInfoProviderSingleton.GetInstance().CreateRelation<EntityField2>(RelationType.ManyToOne, "", false, new[] { EbayuserFields.ID, TicketFields.CustomerDBID });
			}
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTicketRelations 
	{
		/// <summary>
		/// These three are created once at type initialization so syncing code can reuse the same
		/// instances instead of calling the getters each time.
		/// </summary>
		internal static readonly IEntityRelation MailOutboxEntityUsingTicketDBIDStatic = new TicketRelations().MailOutboxEntityUsingTicketDBID;
		internal static readonly IEntityRelation DocumentEntityUsingOrderDBIDStatic = new TicketRelations().DocumentEntityUsingOrderDBID;
		internal static readonly IEntityRelation EbayuserEntityUsingCustomerDBIDStatic = new TicketRelations().EbayuserEntityUsingCustomerDBID;
	}
}
