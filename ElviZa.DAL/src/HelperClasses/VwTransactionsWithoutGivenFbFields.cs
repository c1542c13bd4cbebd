using ElviZa.DAL; 
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwTransactionsWithoutGivenFbEntity</summary>
	public class VwTransactionsWithoutGivenFbFields
	{
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// These properties use VwTransactionsWithoutGivenFbFieldIndex, not the VwTransactions
			// index. A field from this class belongs to this view's entity, even where the
			// property name matches one in VwTransactionsFields.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.ID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.ItemID field instance</summary>
		public static EntityField2 ItemID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.ItemID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.TransactionID field instance</summary>
		public static EntityField2 TransactionID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.TransactionID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.ItemTitle field instance</summary>
		public static EntityField2 ItemTitle
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.ItemTitle); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.ApAppOrderId field instance</summary>
		public static EntityField2 ApAppOrderId
		{
			// ApAppOrderId and OrderNr are distinct columns of this view. Pick the one the query
			// actually needs, because their names are close.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.ApAppOrderId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.OrderNr field instance</summary>
		public static EntityField2 OrderNr
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.OrderNr); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.TotalCost field instance</summary>
		public static EntityField2 TotalCost
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.TotalCost); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.AmountPaid field instance</summary>
		public static EntityField2 AmountPaid
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.AmountPaid); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.AppPaid field instance</summary>
		public static EntityField2 AppPaid
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.AppPaid); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.EnvironmentID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.SiteID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.BuyerUserId field instance</summary>
		public static EntityField2 BuyerUserId
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.BuyerUserId); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.DbUserID); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.FeedbackLeft field instance</summary>
		public static EntityField2 FeedbackLeft
		{
			// This view also exposes FeedbackLeft. Which rows it holds is decided by the view in
			// the database, not by any filter in this class.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.FeedbackLeft); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.FeedbackReceived field instance</summary>
		public static EntityField2 FeedbackReceived
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.FeedbackReceived); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.AppShipped field instance</summary>
		public static EntityField2 AppShipped
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.AppShipped); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.DoNotLeaveFeedback field instance</summary>
		public static EntityField2 DoNotLeaveFeedback
		{
			// DoNotLeaveFeedback is returned as a plain column. Any rule about skipping rows where
			// it is set has to be written into the caller's predicate.
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.DoNotLeaveFeedback); }
		}
		/// <summary>Creates a new VwTransactionsWithoutGivenFbEntity.SourceType field instance</summary>
		public static EntityField2 SourceType
		{
			get	{ return ModelInfoProviderSingleton.GetInstance().CreateField2(VwTransactionsWithoutGivenFbFieldIndex.SourceType); }
		}

	}
}
