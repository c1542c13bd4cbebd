/*
 * Registers field metadata for two read-only typed views of transactions with the model info
 * provider this partial class builds on. The base view has 19 columns. The extended view repeats
 * those 19 in the same order and adds 8 buyer-feedback columns, 27 in all. Each init method first
 * binds the view's field-index enum to its element name. It then adds one field-info entry per
 * column, with its CLR type, four flags, enum position and size limits. Both methods are private,
 * take no arguments and only write into state kept by ModelInfoProviderBase.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Concrete implementation of the ModelInfo provider for projection field containing objects. </summary>
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		
		#region Modeling information init methods
		/// <summary>
		/// Inits VwTransactionsWithoutGivenFbTypedView's FieldInfo objects</summary>
		private void InitVwTransactionsWithoutGivenFbTypedViewInfo()
		{
			// The element name given here must match, character for character, the first argument
			// of every AddElementFieldInfo call below, or the enum and the field entries end up
			// under different names. Registering the enum first lets each field's index be read
			// against this enum type.
			AddFieldIndexEnumForElementName(typeof(VwTransactionsWithoutGivenFbFieldIndex), "VwTransactionsWithoutGivenFbTypedView");
			
			// tableinfo: VwTransactionsWithoutGivenFbTypedView
			// -
			// fieldInfo: All the following fieldinfo objects are related to the typedview fields, not the entity fields. So though the fieldinfo objects are of type: EntityFieldInfo and
			// the same list is contained in a huge global list with fieldinfo objects for entity fields, these objects have no relation with those fieldinfo objects.
			//
			// The containingEnum related to these fieldinfo objects are those of the TypedView. There is no class related to the DataType's of the EntityFieldInfo objects. 
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.ID, 0, 0, 0);
			// The four flags after the type read, in order, as primary key, foreign key, read-only
			// and nullable. Every column in this view is false, false, true, false: no keys,
			// read-only and not nullable. The number after the enum cast is the maximum length.
			// ItemID here allows 48 characters, and the zero used for ID above means no length
			// limit is set for that integer.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ItemID", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "TransactionID", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.TransactionID, 48, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ItemTitle", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.ItemTitle, 255, 0, 0);
			// DateTime columns carry 8 as their length, the storage size of the date value, with
			// scale and precision left at zero.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.CreatedDate, 8, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ApAppOrderId", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.ApAppOrderId, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "OrderNr", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.OrderNr, 50, 0, 0);
			// For decimals the last two numbers are scale 4 and precision 18, so at most 18
			// digits, 4 of them after the point. The largest value that fits is therefore
			// 99999999999999.9999. AmountPaid on the next line uses the same limits.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.TotalCost, 0, 4, 18);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.AmountPaid, 0, 4, 18);
			// Boolean columns use a length of 1; AppShipped further down follows the same pattern.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.AppPaid, 1, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.BuyerUserId, 100, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.DbUserID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.FeedbackLeft, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.FeedbackReceived, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.AppShipped, 1, 0, 0);
			// Unlike the two boolean columns, DoNotLeaveFeedback is a string limited to a single
			// character. Callers read it as text, not as a bool.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "DoNotLeaveFeedback", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.DoNotLeaveFeedback, 1, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "SourceType", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbFieldIndex.SourceType, 0, 0, 0);
		}

		/// <summary>
		/// Inits VwTransactionsWithoutGivenFbExTypedView's FieldInfo objects</summary>
		private void InitVwTransactionsWithoutGivenFbExTypedViewInfo()
		{
			// Same registration step as the base view, but under its own element name and enum.
			// Its index values are therefore looked up in
			// VwTransactionsWithoutGivenFbExFieldIndex, even for columns whose names repeat the
			// base view's.
			AddFieldIndexEnumForElementName(typeof(VwTransactionsWithoutGivenFbExFieldIndex), "VwTransactionsWithoutGivenFbExTypedView");
			
			// tableinfo: VwTransactionsWithoutGivenFbExTypedView
			// -
			// fieldInfo: All the following fieldinfo objects are related to the typedview fields, not the entity fields. So though the fieldinfo objects are of type: EntityFieldInfo and
			// the same list is contained in a huge global list with fieldinfo objects for entity fields, these objects have no relation with those fieldinfo objects.
			//
			// The containingEnum related to these fieldinfo objects are those of the TypedView. There is no class related to the DataType's of the EntityFieldInfo objects. 
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.ID, 0, 0, 0);
			// The first 19 entries of this method copy the base view's names, types, flags and
			// sizes one for one. A change to a shared column should be made in both methods so the
			// two views stay aligned.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ItemID", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.ItemID, 48, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "TransactionID", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.TransactionID, 48, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ItemTitle", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.ItemTitle, 255, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.CreatedDate, 8, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ApAppOrderId", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.ApAppOrderId, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "OrderNr", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.OrderNr, 50, 0, 0);
			// Same decimal(18,4) limits as in the base view, giving 18 digits with 4 of them after
			// the point.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.TotalCost, 0, 4, 18);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.AmountPaid, 0, 4, 18);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.AppPaid, 1, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.SiteID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerUserId, 100, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.DbUserID, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.FeedbackLeft, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.FeedbackReceived, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.AppShipped, 1, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "DoNotLeaveFeedback", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.DoNotLeaveFeedback, 1, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "SourceType", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.SourceType, 0, 0, 0);
			// From here to the end are the 8 extra columns that exist only in the extended view.
			// The enum casts go on from where SourceType stops, so an extra column keeps its own
			// slot after the shared ones.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerAppFeedbackId", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerAppFeedbackId, 0, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerFeedbackRole", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerFeedbackRole, 0, 0, 0);
			// BuyerCommentText allows 255 characters, as do BuyerFollowup and BuyerResponse.
			// BuyerCommentingUserId is limited to 64, shorter than the 100 allowed for
			// BuyerUserId.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentText", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentText, 255, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentType", typeof(System.Int32), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentType, 0, 0, 0);
			// The two user-id strings have different limits: a value of 80 characters fits
			// BuyerUserId but exceeds the 64 set here.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentingUserId", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerCommentingUserId, 64, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerFollowup", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerFollowup, 255, 0, 0);
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerResponse", typeof(System.String), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerResponse, 255, 0, 0);
			// The last entry, a DateTime with length 8 like CreatedDate. Like every other column
			// in both views it is read-only and not nullable, so none of the 27 extended-view
			// fields is marked as a key.
			this.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerTimeOfComment", typeof(System.DateTime), false, false, true, false,  (int)VwTransactionsWithoutGivenFbExFieldIndex.BuyerTimeOfComment, 8, 0, 0);
		}
		#endregion
	}
}
