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
	/// <summary>Field Creation Class for entity VwTransactionsWithoutGivenFeedback</summary>
	public class VwTransactionsWithoutGivenFeedbackFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ID</summary>
		public static EntityField2 ID
		{
			// Each getter builds a new field object on every read, so changes made to one
			// instance, such as an alias, never carry over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.ID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ItemID</summary>
		public static EntityField2 ItemID
		{
			// The cast to EntityField2 assumes the factory returns that type for this view's field
			// index; any other type would throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.ItemID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname TransactionID</summary>
		public static EntityField2 TransactionID
		{
			// The enum member picks the field, so this getter and
			// VwTransactionsWithoutGivenFeedbackFieldIndex must keep the same names in step.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.TransactionID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ItemTitle</summary>
		public static EntityField2 ItemTitle
		{
			// A fresh field per read means separate predicates or sort clauses built from this
			// property share no state with each other.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.ItemTitle);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname CreatedDate</summary>
		public static EntityField2 CreatedDate
		{
			// The field comes from this view's own index enum, so using it against the Ex view's
			// fields would point at another entity.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.CreatedDate);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname ApAppOrderId</summary>
		public static EntityField2 ApAppOrderId
		{
			// The factory is called each time with no caching, so repeated reads in a loop each
			// allocate a new field.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.ApAppOrderId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname OrderNr</summary>
		public static EntityField2 OrderNr
		{
			// The name matches the view column; renaming either side without the other breaks
			// field creation.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.OrderNr);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname TotalCost</summary>
		public static EntityField2 TotalCost
		{
			// A new instance is returned on each read, so per-query settings can be applied
			// without affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.TotalCost);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AmountPaid</summary>
		public static EntityField2 AmountPaid
		{
			// The field index comes from the same enum as the property name; if they drift apart,
			// the wrong column is targeted.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.AmountPaid);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AppPaid</summary>
		public static EntityField2 AppPaid
		{
			// The cast assumes the adapter field type; the factory must return EntityField2 for
			// this index.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.AppPaid);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname EnvironmentID</summary>
		public static EntityField2 EnvironmentID
		{
			// Each read returns an unshared field that callers may alias or modify freely.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.EnvironmentID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname SiteID</summary>
		public static EntityField2 SiteID
		{
			// The index is taken from VwTransactionsWithoutGivenFeedbackFieldIndex, so SiteID must
			// exist in that enum.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.SiteID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname BuyerUserId</summary>
		public static EntityField2 BuyerUserId
		{
			// A new field on each call keeps filters built from separate reads independent of one
			// another.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.BuyerUserId);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname DbUserID</summary>
		public static EntityField2 DbUserID
		{
			// Renaming this property alone leaves the enum name unchanged, and the two must stay
			// in sync.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.DbUserID);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname FeedbackLeft</summary>
		public static EntityField2 FeedbackLeft
		{
			// This creates a fresh field for the flag column on every read, with no shared
			// instance.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.FeedbackLeft);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname FeedbackReceived</summary>
		public static EntityField2 FeedbackReceived
		{
			// The cast relies on the factory returning EntityField2 for this view's index.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.FeedbackReceived);}
		}
		/// <summary>Creates a new EntityField2 object which represents the entityfield with fieldname AppShipped</summary>
		public static EntityField2 AppShipped
		{
			// This is the last field of the base view; the Ex view repeats these fields and adds
			// the buyer feedback columns.
			get { return (EntityField2)EntityFieldFactory.Create(VwTransactionsWithoutGivenFeedbackFieldIndex.AppShipped);}
		}
	}
}
