///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////


using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.ValidatorClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwTransactionsWithoutGivenFeedbackEx</summary>
	public class VwTransactionsWithoutGivenFeedbackExFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ID</summary>
		public static EntityField2 ID
		{
			// Fields shared with the base view come from the Ex index enum, so they bind to the Ex
			// view, not to VwTransactionsWithoutGivenFeedback.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.ID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ItemID</summary>
		public static EntityField2 ItemID
		{
			// Each read builds a new field, so aliasing one instance never affects a later read.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.ItemID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname TransactionID</summary>
		public static EntityField2 TransactionID
		{
			// The cast assumes the factory returns EntityField2 for this Ex index; any other type
			// throws InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.TransactionID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ItemTitle</summary>
		public static EntityField2 ItemTitle
		{
			// The property name must match a member of
			// VwTransactionsWithoutGivenFeedbackExFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.ItemTitle);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname CreatedDate</summary>
		public static EntityField2 CreatedDate
		{
			// Each call returns a fresh instance, so sort and filter objects built from it stay
			// independent.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ApAppOrderId</summary>
		public static EntityField2 ApAppOrderId
		{
			// The field binds to the Ex view, so mixing it with base-view fields in one query
			// targets two entities.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.ApAppOrderId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname OrderNr</summary>
		public static EntityField2 OrderNr
		{
			// The factory runs each time with no caching, so every read allocates a new field.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.OrderNr);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname TotalCost</summary>
		public static EntityField2 TotalCost
		{
			// The index comes from the Ex enum; renaming either side alone breaks the lookup.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.TotalCost);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AmountPaid</summary>
		public static EntityField2 AmountPaid
		{
			// A new field per read keeps per-query changes local to that query.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.AmountPaid);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AppPaid</summary>
		public static EntityField2 AppPaid
		{
			// The cast to EntityField2 depends on the factory's return type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.AppPaid);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname EnvironmentID</summary>
		public static EntityField2 EnvironmentID
		{
			// Each read returns an unshared field object that callers may alias or modify.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.EnvironmentID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname SiteID</summary>
		public static EntityField2 SiteID
		{
			// The name must exist in VwTransactionsWithoutGivenFeedbackExFieldIndex for this
			// getter to compile.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.SiteID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerUserId</summary>
		public static EntityField2 BuyerUserId
		{
			// A fresh instance is built on each call, with no state kept between reads.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerUserId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname DbUserID</summary>
		public static EntityField2 DbUserID
		{
			// The field binds to the Ex view through its own enum, separate from the base view's
			// DbUserID.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.DbUserID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname FeedbackLeft</summary>
		public static EntityField2 FeedbackLeft
		{
			// Each read creates a new field for the flag column, so settings never carry over.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.FeedbackLeft);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname FeedbackReceived</summary>
		public static EntityField2 FeedbackReceived
		{
			// The cast assumes EntityField2 is returned for this Ex index.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.FeedbackReceived);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AppShipped</summary>
		public static EntityField2 AppShipped
		{
			// This is the last field shared with the base view; the buyer fields below exist only
			// in the Ex view.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.AppShipped);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerAppFeedbackId</summary>
		public static EntityField2 BuyerAppFeedbackId
		{
			// Buyer fields are present only in the Ex view, so filters on them cannot run against
			// the base view.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerAppFeedbackId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerFeedbackRole</summary>
		public static EntityField2 BuyerFeedbackRole
		{
			// Each read builds a new field from the Ex enum, with no caching.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerFeedbackRole);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerCommentText</summary>
		public static EntityField2 BuyerCommentText
		{
			// The name must match an Ex enum member, and the two must be renamed together.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerCommentText);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerCommentType</summary>
		public static EntityField2 BuyerCommentType
		{
			// A fresh field per read keeps separate predicates on this column independent.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerCommentType);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerCommentingUserId</summary>
		public static EntityField2 BuyerCommentingUserId
		{
			// The cast relies on the factory returning EntityField2 for this index.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerCommentingUserId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerFollowup</summary>
		public static EntityField2 BuyerFollowup
		{
			// Each call allocates a new field, so aliasing one instance never affects another
			// read.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerFollowup);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerResponse</summary>
		public static EntityField2 BuyerResponse
		{
			// The field index comes from the Ex enum; if it drifts from the property name, the
			// wrong column is used.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerResponse);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerTimeOfComment</summary>
		public static EntityField2 BuyerTimeOfComment
		{
			// This is the final Ex field; each read returns a new, unshared instance.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackExFieldIndex.BuyerTimeOfComment);}
		}
	}
}
