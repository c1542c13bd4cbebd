/*
 * Declares string constants for feedback, stock-item and stock-item-identifier columns in three
 * partial classes. Each value is the text of its own identifier, so a reference to a constant
 * yields exactly the column name written there.
 */
namespace ElviZa.Helpers
{
	// The column names DefaultHiddenColumns lists that these column classes lack, each value its name.
	public partial class VwFeedbackColumns
	{
		public const string RawCommentType = "RawCommentType";
		public const string RawRating = "RawRating";
		public const string Replied = "Replied";
		public const string RepliedText = "RepliedText";
		public const string ModifyTime = "ModifyTime";
		public const string ManualSellerFeedBack = "ManualSellerFeedBack";
		public const string ManualBuyerFeedBack = "ManualBuyerFeedBack";
		public const string BuyerFeedbackModified = "BuyerFeedbackModified";
	}

	public partial class VwStockItemsColumns
	{
		/// <summary>
		/// Each value must equal its identifier, so rename the name and the string together.
		/// </summary>
		public const string Color = "Color";
		public const string Manufacturer = "Manufacturer";
		public const string StockItemDBID = "StockItemDBID";
		public const string SKU = "SKU";
	}

	public partial class StockItemIdentifiersColumns
	{
		public const string ExtId = "ExtId";
	}
}
