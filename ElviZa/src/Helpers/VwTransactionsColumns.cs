/*
 * Names the transaction view's columns. Const literals cover most of them; Name, Email,
 * FeedbackLeft, FeedbackReceived, SourceType and Archived are static fields that the static
 * constructor fills with VwTransactionsFieldIndex member names. StockItemDBID takes its name from
 * VwItemsFieldIndex instead.
 */
using ElviZa.DAL;
using System;

namespace ElviZa.Helpers
{
    public class VwTransactionsColumns
    {
        public const string ID = "ID";
        public const string DbItemID = "DbItemID";
        public const string TransactionID = "TransactionID";
        public const string ItemID = "ItemID";
        public const string ItemTitle = "ItemTitle";
        public const string QuantityPurchased = "QuantityPurchased";
        public const string UserID = "UserID";
        public const string AmountPaid = "AmountPaid";
        public const string AdjustAmount = "AdjustAmount";
        public const string Currency = "Currency";
        public const string CreatedDate = "CreatedDate";
        public const string DbUserID = "DbUserID";
        public const string EnvironmentID = "EnvironmentID";
        public const string SiteID = "SiteID";
        public const string TransactionPrice = "TransactionPrice";
        public const string OrderDbID = "OrderDbID";
        public static string Name;
        public static string Email;
        public const string Fee = "Fee";
        public const string ListingFee = "ListingFee";
        public const string CostPrice = "CostPrice";
        /// <summary>
        /// String and string are the same type, so these fields behave like the lowercase-declared
        /// ones around them.
        /// </summary>
        public static String FeedbackLeft;
        public static String FeedbackReceived;
        public static string SourceType;
        public static string Archived;
        public static string StockItemDBID;

        /// <summary>
        /// Unlike the VwOrdersColumns constructor, this one has no early return, so every static
        /// field is assigned the first time any of them is read.
        /// </summary>
        static VwTransactionsColumns()
        {
            Name = VwTransactionsFieldIndex.Name.ToString();
            Email = VwTransactionsFieldIndex.Email.ToString();
            FeedbackLeft = VwTransactionsFieldIndex.FeedbackLeft.ToString();
            FeedbackReceived = VwTransactionsFieldIndex.FeedbackReceived.ToString();
            SourceType = VwTransactionsFieldIndex.SourceType.ToString();
            Archived = VwTransactionsFieldIndex.Archived.ToString();
            // The only value here taken from the item view's enum, so renaming that enum member
            // changes this column name as well.
            StockItemDBID = VwItemsFieldIndex.StockItemDBID.ToString();
        }
    }
}
