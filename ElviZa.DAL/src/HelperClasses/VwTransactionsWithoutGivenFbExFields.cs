using ElviZa.DAL; 
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwTransactionsWithoutGivenFbExEntity</summary>
	public class VwTransactionsWithoutGivenFbExFields
	{
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// This class repeats the first twenty columns of VwTransactionsWithoutGivenFbFields,
			// but it reads them through VwTransactionsWithoutGivenFbExFieldIndex. Fields from the
			// two classes are not interchangeable within one query.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.ID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.ItemID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.TransactionID field instance</summary>
		public static EntityField2 TransactionID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.TransactionID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.ItemTitle field instance</summary>
		public static EntityField2 ItemTitle
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.ItemTitle); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.ApAppOrderId field instance</summary>
		public static EntityField2 ApAppOrderId
		{
			// Like every property here, this one builds a new field object on each read. Keep a
			// local copy when the same instance has to appear in both a filter and a sort.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.ApAppOrderId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.OrderNr field instance</summary>
		public static EntityField2 OrderNr
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.OrderNr); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.TotalCost field instance</summary>
		public static EntityField2 TotalCost
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.TotalCost); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.AmountPaid field instance</summary>
		public static EntityField2 AmountPaid
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.AmountPaid); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.AppPaid field instance</summary>
		public static EntityField2 AppPaid
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.AppPaid); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.EnvironmentID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.SiteID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerUserId field instance</summary>
		public static EntityField2 BuyerUserId
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerUserId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.DbUserID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.FeedbackLeft field instance</summary>
		public static EntityField2 FeedbackLeft
		{
			// FeedbackLeft and FeedbackReceived sit alongside the Buyer feedback columns below.
			// Any link between them is defined by the view, not by this class.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.FeedbackLeft); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.FeedbackReceived field instance</summary>
		public static EntityField2 FeedbackReceived
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.FeedbackReceived); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.AppShipped field instance</summary>
		public static EntityField2 AppShipped
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.AppShipped); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.DoNotLeaveFeedback field instance</summary>
		public static EntityField2 DoNotLeaveFeedback
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.DoNotLeaveFeedback); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.SourceType field instance</summary>
		public static EntityField2 SourceType
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.SourceType); }
		}

		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerAppFeedbackId field instance</summary>
		public static EntityField2 BuyerAppFeedbackId
		{
			// The Buyer columns from here down exist only on the Ex view. A query that needs them
			// must target VwTransactionsWithoutGivenFbExEntity, not the plain view.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerAppFeedbackId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerFeedbackRole field instance</summary>
		public static EntityField2 BuyerFeedbackRole
		{
			// BuyerFeedbackRole and BuyerCommentType are returned exactly as stored. Any mapping
			// to display text or to a library enum has to happen outside this class.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerFeedbackRole); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerCommentText field instance</summary>
		public static EntityField2 BuyerCommentText
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentText); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerCommentType field instance</summary>
		public static EntityField2 BuyerCommentType
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentType); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerCommentingUserId field instance</summary>
		public static EntityField2 BuyerCommentingUserId
		{
			// BuyerCommentingUserId is a separate column from BuyerUserId. A query that compares
			// the two has to do so explicitly.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentingUserId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerFollowup field instance</summary>
		public static EntityField2 BuyerFollowup
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerFollowup); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerResponse field instance</summary>
		public static EntityField2 BuyerResponse
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerResponse); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbExEntity.BuyerTimeOfComment field instance</summary>
		public static EntityField2 BuyerTimeOfComment
		{
			// BuyerTimeOfComment is a separate column from CreatedDate. Sorting by comment time
			// needs this field, not the transaction's creation date.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbExFieldIndex.BuyerTimeOfComment); }
		}

	}
}
