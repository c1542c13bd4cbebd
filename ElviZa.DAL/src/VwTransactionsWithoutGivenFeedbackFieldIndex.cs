using System;
using ElviZa.DAL;

namespace ElviZa.DAL
{
	/// <summary>Enum definition for the fields of the vwTransactionsWithoutGivenFeedback view.</summary>
	public enum VwTransactionsWithoutGivenFeedbackFieldIndex
	{
		/// <summary>View field: ID</summary>
		ID,
		/// <summary>View field: ItemID</summary>
		ItemID,
		/// <summary>View field: TransactionID</summary>
		TransactionID,
		/// <summary>View field: ItemTitle</summary>
		ItemTitle,
		/// <summary>View field: CreatedDate</summary>
		CreatedDate,
		/// <summary>View field: ApAppOrderId</summary>
		ApAppOrderId,
		/// <summary>View field: OrderNr</summary>
		OrderNr,
		/// <summary>View field: TotalCost</summary>
		TotalCost,
		/// <summary>View field: AmountPaid</summary>
		AmountPaid,
		/// <summary>View field: AppPaid</summary>
		AppPaid,
		/// <summary>View field: EnvironmentID</summary>
		EnvironmentID,
		/// <summary>View field: SiteID</summary>
		SiteID,
		/// <summary>View field: BuyerUserId</summary>
		BuyerUserId,
		/// <summary>View field: DbUserID</summary>
		DbUserID,
		/// <summary>View field: FeedbackLeft</summary>
		FeedbackLeft,
		/// <summary>View field: FeedbackReceived</summary>
		FeedbackReceived,
		/// <summary>View field: AppShipped</summary>
		AppShipped,
		/// <summary>Dummy</summary>
		/// <remarks>Should not be used in user code</remarks>
		AmountOfFields
	}
}
