using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Data;
using System.Data.SqlTypes;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Represents a single row of data in the strongly typed collection, VwTransactionsWithoutGivenFbExTypedView</summary>
	public class VwTransactionsWithoutGivenFbExRow : System.Data.DataRow
	{
		private VwTransactionsWithoutGivenFbExTypedView _parent;

		/// <summary>Initializes a new instance of the VwTransactionsWithoutGivenFbExRow class.</summary>
		/// <param name="rowBuilder">Row builder.</param>
		protected internal VwTransactionsWithoutGivenFbExRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) 
		{
			// The owning table is cast once here and cached. Every accessor reads its DataColumn
			// through _parent, so a row only works inside a table of that typed-view class. Any
			// other table makes this cast throw.
			_parent = (VwTransactionsWithoutGivenFbExTypedView)this.Table;
		}
		/// <summary>Gets or sets the ID field. </summary>
		public System.Int32 ID
		{ 
			// A NULL ID reads as the type default from TypeDefaultValue, not as an exception. A
			// NULL and a stored value equal to that default cannot be told apart here, so call
			// IsIDNull() first when the difference matters.
			get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn];}
			// No null check is needed on assignment. The DataColumn's own type conversion decides
			// whether the value is accepted.
			set { this[_parent.IDColumn] = value; }	
		}
		/// <summary>Returns true if ID's value is NULL</summary>
		public System.Boolean IsIDNull()
		{
			// DataRow.IsNull is true only for DBNull in this column. It is the sole way to tell a
			// missing value from a default one.
			return IsNull(_parent.IDColumn);
		}
		/// <summary>Sets ID's value to NULL</summary>
		public void SetIDNull()
		{
			// DataRow stores a missing value as DBNull, so this marks the column NULL. After this,
			// the ID getter returns the type default.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the ItemID field. </summary>
		public System.String ItemID
		{ 
			get { return IsItemIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemIDColumn];}
			set { this[_parent.ItemIDColumn] = value; }	
		}
		/// <summary>Returns true if ItemID's value is NULL</summary>
		public System.Boolean IsItemIDNull()
		{
			return IsNull(_parent.ItemIDColumn);
		}
		/// <summary>Sets ItemID's value to NULL</summary>
		public void SetItemIDNull()
		{
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the TransactionID field. </summary>
		public System.String TransactionID
		{ 
			get { return IsTransactionIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.TransactionIDColumn];}
			set { this[_parent.TransactionIDColumn] = value; }	
		}
		/// <summary>Returns true if TransactionID's value is NULL</summary>
		public System.Boolean IsTransactionIDNull()
		{
			return IsNull(_parent.TransactionIDColumn);
		}
		/// <summary>Sets TransactionID's value to NULL</summary>
		public void SetTransactionIDNull()
		{
			this[_parent.TransactionIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the ItemTitle field. </summary>
		public System.String ItemTitle
		{ 
			get { return IsItemTitleNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.ItemTitleColumn];}
			set { this[_parent.ItemTitleColumn] = value; }	
		}
		/// <summary>Returns true if ItemTitle's value is NULL</summary>
		public System.Boolean IsItemTitleNull()
		{
			return IsNull(_parent.ItemTitleColumn);
		}
		/// <summary>Sets ItemTitle's value to NULL</summary>
		public void SetItemTitleNull()
		{
			this[_parent.ItemTitleColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the CreatedDate field. </summary>
		public System.DateTime CreatedDate
		{ 
			// A NULL CreatedDate reads as the DateTime default rather than throwing. Callers
			// comparing or sorting by date should check IsCreatedDateNull() first, or NULL rows
			// will sort as the earliest date.
			get { return IsCreatedDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.CreatedDateColumn];}
			set { this[_parent.CreatedDateColumn] = value; }	
		}
		/// <summary>Returns true if CreatedDate's value is NULL</summary>
		public System.Boolean IsCreatedDateNull()
		{
			return IsNull(_parent.CreatedDateColumn);
		}
		/// <summary>Sets CreatedDate's value to NULL</summary>
		public void SetCreatedDateNull()
		{
			this[_parent.CreatedDateColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the ApAppOrderId field. </summary>
		public System.Int32 ApAppOrderId
		{ 
			get { return IsApAppOrderIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.ApAppOrderIdColumn];}
			set { this[_parent.ApAppOrderIdColumn] = value; }	
		}
		/// <summary>Returns true if ApAppOrderId's value is NULL</summary>
		public System.Boolean IsApAppOrderIdNull()
		{
			return IsNull(_parent.ApAppOrderIdColumn);
		}
		/// <summary>Sets ApAppOrderId's value to NULL</summary>
		public void SetApAppOrderIdNull()
		{
			this[_parent.ApAppOrderIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the OrderNr field. </summary>
		public System.String OrderNr
		{ 
			get { return IsOrderNrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.OrderNrColumn];}
			set { this[_parent.OrderNrColumn] = value; }	
		}
		/// <summary>Returns true if OrderNr's value is NULL</summary>
		public System.Boolean IsOrderNrNull()
		{
			return IsNull(_parent.OrderNrColumn);
		}
		/// <summary>Sets OrderNr's value to NULL</summary>
		public void SetOrderNrNull()
		{
			this[_parent.OrderNrColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the TotalCost field. </summary>
		public System.Decimal TotalCost
		{ 
			// A NULL TotalCost reads as the decimal default. A cost that is unknown and a cost
			// that is genuinely zero look the same unless IsTotalCostNull() is checked.
			get { return IsTotalCostNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.TotalCostColumn];}
			set { this[_parent.TotalCostColumn] = value; }	
		}
		/// <summary>Returns true if TotalCost's value is NULL</summary>
		public System.Boolean IsTotalCostNull()
		{
			return IsNull(_parent.TotalCostColumn);
		}
		/// <summary>Sets TotalCost's value to NULL</summary>
		public void SetTotalCostNull()
		{
			this[_parent.TotalCostColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the AmountPaid field. </summary>
		public System.Decimal AmountPaid
		{ 
			// AmountPaid follows the same rule: NULL reads as the decimal default. Any sum or
			// comparison against TotalCost treats a missing payment as that default.
			get { return IsAmountPaidNull() ? (System.Decimal)TypeDefaultValue.GetDefaultValue(typeof(System.Decimal)) : (System.Decimal)this[_parent.AmountPaidColumn];}
			set { this[_parent.AmountPaidColumn] = value; }	
		}
		/// <summary>Returns true if AmountPaid's value is NULL</summary>
		public System.Boolean IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}
		/// <summary>Sets AmountPaid's value to NULL</summary>
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the AppPaid field. </summary>
		public System.Boolean AppPaid
		{ 
			// A NULL AppPaid reads as the bool default. This means "unknown" cannot be told apart
			// from "not paid" without IsAppPaidNull().
			get { return IsAppPaidNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppPaidColumn];}
			set { this[_parent.AppPaidColumn] = value; }	
		}
		/// <summary>Returns true if AppPaid's value is NULL</summary>
		public System.Boolean IsAppPaidNull()
		{
			return IsNull(_parent.AppPaidColumn);
		}
		/// <summary>Sets AppPaid's value to NULL</summary>
		public void SetAppPaidNull()
		{
			this[_parent.AppPaidColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the EnvironmentID field. </summary>
		public System.Int32 EnvironmentID
		{ 
			get { return IsEnvironmentIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn];}
			set { this[_parent.EnvironmentIDColumn] = value; }	
		}
		/// <summary>Returns true if EnvironmentID's value is NULL</summary>
		public System.Boolean IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		/// <summary>Sets EnvironmentID's value to NULL</summary>
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the SiteID field. </summary>
		public System.Int32 SiteID
		{ 
			get { return IsSiteIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SiteIDColumn];}
			set { this[_parent.SiteIDColumn] = value; }	
		}
		/// <summary>Returns true if SiteID's value is NULL</summary>
		public System.Boolean IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		/// <summary>Sets SiteID's value to NULL</summary>
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerUserId field. </summary>
		public System.String BuyerUserId
		{ 
			get { return IsBuyerUserIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerUserIdColumn];}
			set { this[_parent.BuyerUserIdColumn] = value; }	
		}
		/// <summary>Returns true if BuyerUserId's value is NULL</summary>
		public System.Boolean IsBuyerUserIdNull()
		{
			return IsNull(_parent.BuyerUserIdColumn);
		}
		/// <summary>Sets BuyerUserId's value to NULL</summary>
		public void SetBuyerUserIdNull()
		{
			this[_parent.BuyerUserIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the DbUserID field. </summary>
		public System.Int32 DbUserID
		{ 
			get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn];}
			set { this[_parent.DbUserIDColumn] = value; }	
		}
		/// <summary>Returns true if DbUserID's value is NULL</summary>
		public System.Boolean IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		/// <summary>Sets DbUserID's value to NULL</summary>
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the FeedbackLeft field. </summary>
		public System.Int32 FeedbackLeft
		{ 
			// FeedbackLeft and FeedbackReceived read the int default when NULL. A count test such
			// as FeedbackLeft == 0 also matches rows where the value is NULL.
			get { return IsFeedbackLeftNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackLeftColumn];}
			set { this[_parent.FeedbackLeftColumn] = value; }	
		}
		/// <summary>Returns true if FeedbackLeft's value is NULL</summary>
		public System.Boolean IsFeedbackLeftNull()
		{
			return IsNull(_parent.FeedbackLeftColumn);
		}
		/// <summary>Sets FeedbackLeft's value to NULL</summary>
		public void SetFeedbackLeftNull()
		{
			this[_parent.FeedbackLeftColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the FeedbackReceived field. </summary>
		public System.Int32 FeedbackReceived
		{ 
			get { return IsFeedbackReceivedNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackReceivedColumn];}
			set { this[_parent.FeedbackReceivedColumn] = value; }	
		}
		/// <summary>Returns true if FeedbackReceived's value is NULL</summary>
		public System.Boolean IsFeedbackReceivedNull()
		{
			return IsNull(_parent.FeedbackReceivedColumn);
		}
		/// <summary>Sets FeedbackReceived's value to NULL</summary>
		public void SetFeedbackReceivedNull()
		{
			this[_parent.FeedbackReceivedColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the AppShipped field. </summary>
		public System.Boolean AppShipped
		{ 
			// A NULL AppShipped reads as the bool default, the same as a stored false. Use
			// IsAppShippedNull() when NULL has its own meaning.
			get { return IsAppShippedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.AppShippedColumn];}
			set { this[_parent.AppShippedColumn] = value; }	
		}
		/// <summary>Returns true if AppShipped's value is NULL</summary>
		public System.Boolean IsAppShippedNull()
		{
			return IsNull(_parent.AppShippedColumn);
		}
		/// <summary>Sets AppShipped's value to NULL</summary>
		public void SetAppShippedNull()
		{
			this[_parent.AppShippedColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the DoNotLeaveFeedback field. </summary>
		public System.String DoNotLeaveFeedback
		{ 
			// DoNotLeaveFeedback is held as a string, not a bool. NULL is reported by
			// IsDoNotLeaveFeedbackNull(), separately from whatever text the column holds.
			get { return IsDoNotLeaveFeedbackNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.DoNotLeaveFeedbackColumn];}
			set { this[_parent.DoNotLeaveFeedbackColumn] = value; }	
		}
		/// <summary>Returns true if DoNotLeaveFeedback's value is NULL</summary>
		public System.Boolean IsDoNotLeaveFeedbackNull()
		{
			return IsNull(_parent.DoNotLeaveFeedbackColumn);
		}
		/// <summary>Sets DoNotLeaveFeedback's value to NULL</summary>
		public void SetDoNotLeaveFeedbackNull()
		{
			this[_parent.DoNotLeaveFeedbackColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the SourceType field. </summary>
		public System.Int32 SourceType
		{ 
			get { return IsSourceTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.SourceTypeColumn];}
			set { this[_parent.SourceTypeColumn] = value; }	
		}
		/// <summary>Returns true if SourceType's value is NULL</summary>
		public System.Boolean IsSourceTypeNull()
		{
			return IsNull(_parent.SourceTypeColumn);
		}
		/// <summary>Sets SourceType's value to NULL</summary>
		public void SetSourceTypeNull()
		{
			this[_parent.SourceTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerAppFeedbackId field. </summary>
		public System.Int32 BuyerAppFeedbackId
		{ 
			// This getter goes through _parent.BuyerAppFeedbackIdColumn. That holds for every
			// Buyer* accessor below as well, so each works only if the parent table exposes a
			// matching column.
			get { return IsBuyerAppFeedbackIdNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BuyerAppFeedbackIdColumn];}
			set { this[_parent.BuyerAppFeedbackIdColumn] = value; }	
		}
		/// <summary>Returns true if BuyerAppFeedbackId's value is NULL</summary>
		public System.Boolean IsBuyerAppFeedbackIdNull()
		{
			return IsNull(_parent.BuyerAppFeedbackIdColumn);
		}
		/// <summary>Sets BuyerAppFeedbackId's value to NULL</summary>
		public void SetBuyerAppFeedbackIdNull()
		{
			this[_parent.BuyerAppFeedbackIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerFeedbackRole field. </summary>
		public System.Int32 BuyerFeedbackRole
		{ 
			get { return IsBuyerFeedbackRoleNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BuyerFeedbackRoleColumn];}
			set { this[_parent.BuyerFeedbackRoleColumn] = value; }	
		}
		/// <summary>Returns true if BuyerFeedbackRole's value is NULL</summary>
		public System.Boolean IsBuyerFeedbackRoleNull()
		{
			return IsNull(_parent.BuyerFeedbackRoleColumn);
		}
		/// <summary>Sets BuyerFeedbackRole's value to NULL</summary>
		public void SetBuyerFeedbackRoleNull()
		{
			this[_parent.BuyerFeedbackRoleColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerCommentText field. </summary>
		public System.String BuyerCommentText
		{ 
			get { return IsBuyerCommentTextNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerCommentTextColumn];}
			set { this[_parent.BuyerCommentTextColumn] = value; }	
		}
		/// <summary>Returns true if BuyerCommentText's value is NULL</summary>
		public System.Boolean IsBuyerCommentTextNull()
		{
			return IsNull(_parent.BuyerCommentTextColumn);
		}
		/// <summary>Sets BuyerCommentText's value to NULL</summary>
		public void SetBuyerCommentTextNull()
		{
			this[_parent.BuyerCommentTextColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerCommentType field. </summary>
		public System.Int32 BuyerCommentType
		{ 
			get { return IsBuyerCommentTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.BuyerCommentTypeColumn];}
			set { this[_parent.BuyerCommentTypeColumn] = value; }	
		}
		/// <summary>Returns true if BuyerCommentType's value is NULL</summary>
		public System.Boolean IsBuyerCommentTypeNull()
		{
			return IsNull(_parent.BuyerCommentTypeColumn);
		}
		/// <summary>Sets BuyerCommentType's value to NULL</summary>
		public void SetBuyerCommentTypeNull()
		{
			this[_parent.BuyerCommentTypeColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerCommentingUserId field. </summary>
		public System.String BuyerCommentingUserId
		{ 
			get { return IsBuyerCommentingUserIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerCommentingUserIdColumn];}
			set { this[_parent.BuyerCommentingUserIdColumn] = value; }	
		}
		/// <summary>Returns true if BuyerCommentingUserId's value is NULL</summary>
		public System.Boolean IsBuyerCommentingUserIdNull()
		{
			return IsNull(_parent.BuyerCommentingUserIdColumn);
		}
		/// <summary>Sets BuyerCommentingUserId's value to NULL</summary>
		public void SetBuyerCommentingUserIdNull()
		{
			this[_parent.BuyerCommentingUserIdColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerFollowup field. </summary>
		public System.String BuyerFollowup
		{ 
			get { return IsBuyerFollowupNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerFollowupColumn];}
			set { this[_parent.BuyerFollowupColumn] = value; }	
		}
		/// <summary>Returns true if BuyerFollowup's value is NULL</summary>
		public System.Boolean IsBuyerFollowupNull()
		{
			return IsNull(_parent.BuyerFollowupColumn);
		}
		/// <summary>Sets BuyerFollowup's value to NULL</summary>
		public void SetBuyerFollowupNull()
		{
			this[_parent.BuyerFollowupColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerResponse field. </summary>
		public System.String BuyerResponse
		{ 
			get { return IsBuyerResponseNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.BuyerResponseColumn];}
			set { this[_parent.BuyerResponseColumn] = value; }	
		}
		/// <summary>Returns true if BuyerResponse's value is NULL</summary>
		public System.Boolean IsBuyerResponseNull()
		{
			return IsNull(_parent.BuyerResponseColumn);
		}
		/// <summary>Sets BuyerResponse's value to NULL</summary>
		public void SetBuyerResponseNull()
		{
			this[_parent.BuyerResponseColumn] = System.Convert.DBNull;
		}
		/// <summary>Gets or sets the BuyerTimeOfComment field. </summary>
		public System.DateTime BuyerTimeOfComment
		{ 
			// A NULL BuyerTimeOfComment reads as the DateTime default. Check
			// IsBuyerTimeOfCommentNull() before using it as a real comment time.
			get { return IsBuyerTimeOfCommentNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.BuyerTimeOfCommentColumn];}
			set { this[_parent.BuyerTimeOfCommentColumn] = value; }	
		}
		/// <summary>Returns true if BuyerTimeOfComment's value is NULL</summary>
		public System.Boolean IsBuyerTimeOfCommentNull()
		{
			return IsNull(_parent.BuyerTimeOfCommentColumn);
		}
		/// <summary>Sets BuyerTimeOfComment's value to NULL</summary>
		public void SetBuyerTimeOfCommentNull()
		{
			this[_parent.BuyerTimeOfCommentColumn] = System.Convert.DBNull;
		}
	}
}
