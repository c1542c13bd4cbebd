/*
 * Registers field metadata for three transaction views with the LLBLGen field info provider, one
 * private Init method per view, each calling the base AddElementFieldInfo once per column. Each
 * call passes the view's element name, the field name, its .NET type, four flags, the field's
 * index, its length and a scale and precision pair. Every field in all three views uses the same
 * flags: not primary key, not foreign key, read-only and not nullable. The first view has 28
 * fields, the second 17, and the third repeats the second's 17 entries and adds 8 more.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore class. This class is used for .NET 3.5 databinding and for the IQuerylable GetValue/SetValue methods</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits vw_Transactions's FieldInfo objects</summary>
		private void InitVwTransactionsTypedViewInfos()
		{
			// Arguments after the type are, in order, isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the field index, the maximum length, the scale and the precision; Int32
			// fields here report a length of 4 and zero scale and precision.
			base.AddElementFieldInfo("VwTransactionsTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "DbItemID", typeof(System.Int32), false, false, true, false,  1, 4, 0, 0);
			// For String fields the length argument is the column's maximum length in characters,
			// here 48, so TransactionID and ItemID share the same size limit.
			base.AddElementFieldInfo("VwTransactionsTypedView", "TransactionID", typeof(System.String), false, false, true, false,  2, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "ItemID", typeof(System.String), false, false, true, false,  3, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "ItemTitle", typeof(System.String), false, false, true, false,  4, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "QuantityPurchased", typeof(System.Int32), false, false, true, false,  5, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "UserID", typeof(System.String), false, false, true, false,  6, 64, 0, 0);
			// Decimal fields are the only ones with a non-zero scale and precision, here a length
			// of 8 with scale 4 and precision 8; AdjustAmount, TransactionPrice, Fee, ListingFee
			// and CostPrice repeat exactly these three numbers.
			base.AddElementFieldInfo("VwTransactionsTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  7, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "AdjustAmount", typeof(System.Decimal), false, false, true, false,  8, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Currency", typeof(System.String), false, false, true, false,  9, 16, 0, 0);
			// DateTime fields report a length of 8 and, like the other non-decimal types, zero
			// scale and precision.
			base.AddElementFieldInfo("VwTransactionsTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false,  10, 8, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  11, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  12, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  13, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "TransactionPrice", typeof(System.Decimal), false, false, true, false,  14, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "OrderDbID", typeof(System.Int32), false, false, true, false,  15, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Email", typeof(System.String), false, false, true, false,  16, 64, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Name", typeof(System.String), false, false, true, false,  17, 64, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "Fee", typeof(System.Decimal), false, false, true, false,  18, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "ListingFee", typeof(System.Decimal), false, false, true, false,  19, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "CostPrice", typeof(System.Decimal), false, false, true, false,  20, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  21, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  22, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "SourceType", typeof(System.Int32), false, false, true, false,  23, 4, 0, 0);
			// Boolean fields report a length of 1.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Archived", typeof(System.Boolean), false, false, true, false,  24, 1, 0, 0);
			base.AddElementFieldInfo("VwTransactionsTypedView", "StockItemDBID", typeof(System.Int32), false, false, true, false,  25, 4, 0, 0);
			// VatPercent is the only Double in the three views; unlike the Decimal money fields it
			// is registered with zero scale and precision.
			base.AddElementFieldInfo("VwTransactionsTypedView", "VatPercent", typeof(System.Double), false, false, true, false,  26, 8, 0, 0);
			// Indexes in this view run from 0 to 27 in call order with no gaps, giving 28 fields
			// for VwTransactionsTypedView.
			base.AddElementFieldInfo("VwTransactionsTypedView", "Variant", typeof(System.String), false, false, true, false,  27, 255, 0, 0);
		}
		
		/// <summary>Inits vw_TransactionsWithoutGivenFb's FieldInfo objects</summary>
		private void InitVwTransactionsWithoutGivenFbTypedViewInfos()
		{
			// This view registers its own element name, so its field indexes are counted from 0
			// again, separately from the first view.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			// ItemID is index 1 and TransactionID index 2 here, the reverse of the first view
			// where TransactionID is 2 and ItemID is 3, so a field's index in one view cannot be
			// assumed in another.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ItemID", typeof(System.String), false, false, true, false,  1, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "TransactionID", typeof(System.String), false, false, true, false,  2, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ItemTitle", typeof(System.String), false, false, true, false,  3, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false,  4, 8, 0, 0);
			// ApAppOrderId and OrderNr do not appear in the first view; OrderNr is a 50-character
			// string rather than one of the 48-character identifiers.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "ApAppOrderId", typeof(System.Int32), false, false, true, false,  5, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "OrderNr", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			// TotalCost and AmountPaid use the same Decimal length, scale and precision as the
			// money fields of the first view.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  7, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  8, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  9, 1, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  10, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  11, 4, 0, 0);
			// BuyerUserId allows 255 characters, while UserID in the first view is registered with
			// a length of 64.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  12, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  13, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  14, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  15, 4, 0, 0);
			// AppShipped closes this view at index 16, giving 17 fields in total.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  16, 1, 0, 0);
		}
		
		/// <summary>Inits vw_TransactionsWithoutGivenFbEx's FieldInfo objects</summary>
		private void InitVwTransactionsWithoutGivenFbExTypedViewInfos()
		{
			// Entries 0 to 16 of this view match the second view's entries name for name, type for
			// type and index for index, with only the element name changed.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ID", typeof(System.Int32), false, false, true, false,  0, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ItemID", typeof(System.String), false, false, true, false,  1, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "TransactionID", typeof(System.String), false, false, true, false,  2, 48, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ItemTitle", typeof(System.String), false, false, true, false,  3, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "CreatedDate", typeof(System.DateTime), false, false, true, false,  4, 8, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "ApAppOrderId", typeof(System.Int32), false, false, true, false,  5, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "OrderNr", typeof(System.String), false, false, true, false,  6, 50, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  7, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AmountPaid", typeof(System.Decimal), false, false, true, false,  8, 8, 4, 8);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AppPaid", typeof(System.Boolean), false, false, true, false,  9, 1, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "EnvironmentID", typeof(System.Int32), false, false, true, false,  10, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "SiteID", typeof(System.Int32), false, false, true, false,  11, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerUserId", typeof(System.String), false, false, true, false,  12, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "DbUserID", typeof(System.Int32), false, false, true, false,  13, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "FeedbackLeft", typeof(System.Int32), false, false, true, false,  14, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "FeedbackReceived", typeof(System.Int32), false, false, true, false,  15, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "AppShipped", typeof(System.Boolean), false, false, true, false,  16, 1, 0, 0);
			// The Buyer fields from here on exist only in this view, continuing the index sequence
			// at 17 right after AppShipped.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerAppFeedbackId", typeof(System.Int32), false, false, true, false,  17, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerFeedbackRole", typeof(System.Int32), false, false, true, false,  18, 4, 0, 0);
			// BuyerCommentText, BuyerFollowup and BuyerResponse each allow 255 characters, while
			// BuyerCommentingUserId below is limited to 64.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentText", typeof(System.String), false, false, true, false,  19, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentType", typeof(System.Int32), false, false, true, false,  20, 4, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerCommentingUserId", typeof(System.String), false, false, true, false,  21, 64, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerFollowup", typeof(System.String), false, false, true, false,  22, 255, 0, 0);
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerResponse", typeof(System.String), false, false, true, false,  23, 255, 0, 0);
			// BuyerTimeOfComment is the last entry at index 24, so this view registers 25 fields.
			base.AddElementFieldInfo("VwTransactionsWithoutGivenFbExTypedView", "BuyerTimeOfComment", typeof(System.DateTime), false, false, true, false,  24, 8, 0, 0);
		}

	}
}
