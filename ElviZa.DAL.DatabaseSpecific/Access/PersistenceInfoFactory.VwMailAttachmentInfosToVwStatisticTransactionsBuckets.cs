/*
 * Builds the field-to-column mapping for five database views, with one private static factory
 * method per view. Each method creates a new PersistenceInfoFactory.PersistenceInfoBucket and adds
 * one FieldPersistenceInfo per column. Each entry gives the view name and the column name,
 * followed by a numeric type code, a maximum length, a scale, a precision and the .NET type the
 * value is read into. The methods share no state and build new objects on every call, so they can
 * run in any order and their results are independent.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Maps the five columns of Vw_MailAttachmentInfos. Three are ints, one is a Guid and one
		/// is text. Each key matches its column name exactly.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwMailAttachmentInfosTypedViewBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// The first string is the key the bucket stores the entry under, and the third string
			// is the column read from the view. Every int column in the file uses the same
			// pattern: type code 3, zeros for length and scale, 10 as the precision, and
			// typeof(int).
			toReturn.AddFieldPersistenceInfo("AID", new FieldPersistenceInfo("Default", @"Vw_MailAttachmentInfos", @"AID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// MessageId is the only column in the file with type code 72, and it is read as
			// System.Guid. All of its length, scale and precision slots are 0.
			toReturn.AddFieldPersistenceInfo("MessageId", new FieldPersistenceInfo("Default", @"Vw_MailAttachmentInfos", @"MessageId", false, 72, 0, 0, 0, false, "", null, typeof(System.Guid)));
			toReturn.AddFieldPersistenceInfo("MOID", new FieldPersistenceInfo("Default", @"Vw_MailAttachmentInfos", @"MOID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Text columns use type code 202 with the maximum length in the second numeric slot,
			// here 255, and leave scale and precision at 0.
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default", @"Vw_MailAttachmentInfos", @"Filename", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filesize", new FieldPersistenceInfo("Default", @"Vw_MailAttachmentInfos", @"Filesize", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			return toReturn;
		}
		/// <summary>
		/// Maps the seventeen columns of Vw_MemberMessages. They are ints, text of several lengths
		/// and four DateTime columns.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwMemberMessagesTypedViewBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"ID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// ItemID is mapped as text of length 50, while ItemDBID on the next line is an int.
			// They are separate keys with different .NET types.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"ItemID", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"ItemDBID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("ParentMsgDBID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"ParentMsgDBID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"Type", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("QuestionType", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"QuestionType", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Status", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"Status", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("SenderUserID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"SenderUserID", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SenderEmail", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"SenderEmail", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Subject", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"Subject", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// Date columns use type code 7 with every size slot at 0 and are read as
			// System.DateTime. This view has four of them: DateCreated, LastModified, EndTime and
			// DateSent.
			toReturn.AddFieldPersistenceInfo("DateCreated", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"DateCreated", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("LastModified", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"LastModified", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// Title has a length of 55, unlike Subject's 255. The Title key in
			// Vw_StatisticTransactions uses the same 55.
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"Title", false, 202, 55, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("EndTime", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"EndTime", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// DbUserID and EnvID in this view use exactly the same int settings as the keys with
			// the same names in Vw_Orders.
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"DbUserID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"EnvID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DateSent", new FieldPersistenceInfo("Default", @"Vw_MemberMessages", @"DateSent", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			return toReturn;
		}
		/// <summary>
		/// Maps the thirty-one columns of Vw_Orders, the largest bucket in the file. It mixes ints,
		/// money values, DateTime columns, text and nine boolean flags.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwOrdersTypedViewBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"Vw_Orders", @"ID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// BuyerUserId is text of length 255, while Name and Email further down are limited to
			// 64.
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("Default", @"Vw_Orders", @"BuyerUserId", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// Money columns use type code 6 with 19 as the precision and are read as decimal. This
			// view has four: AmountPaid, ShippingCost, SubTotal and TotalCost. None of them is
			// computed here; each is read as the view returns it.
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AmountPaid", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingCost", new FieldPersistenceInfo("Default", @"Vw_Orders", @"ShippingCost", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new FieldPersistenceInfo("Default", @"Vw_Orders", @"SubTotal", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("Default", @"Vw_Orders", @"TotalCost", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("OrderTime", new FieldPersistenceInfo("Default", @"Vw_Orders", @"OrderTime", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppShippingDate", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// OrderCurrency is an int here, whereas Vw_StatisticTransactions exposes CurrencyCode
			// as text of length 16.
			toReturn.AddFieldPersistenceInfo("OrderCurrency", new FieldPersistenceInfo("Default", @"Vw_Orders", @"OrderCurrency", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("OrderStatus", new FieldPersistenceInfo("Default", @"Vw_Orders", @"OrderStatus", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", @"Vw_Orders", @"EnvID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", @"Vw_Orders", @"DbUserID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Boolean flags use type code 11 with 2 in the length slot and are read as bool. The
			// same settings repeat for every flag in this view and in Vw_OrphanedTransactions.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppOrderConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppPaymentConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppShippingConfirmationSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			// AppReminderLevel is an int, not a bool flag like the confirmation fields around it.
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppReminderLevel", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppPaid", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppShipped", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("SalesCount", new FieldPersistenceInfo("Default", @"Vw_Orders", @"SalesCount", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// AppPaymentReceived uses type code 7 and System.DateTime, so it is read as a
			// timestamp, unlike the bool AppPaid flag three lines above.
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppPaymentReceived", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppOrderProcessingState", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppReview", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppReview", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("Approved", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Approved", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			// OrderNr is text of length 50, not an int like ID. Comparisons on it follow string
			// rules.
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("Default", @"Vw_Orders", @"OrderNr", false, 202, 50, 0, 0, false, "", null, typeof(System.String)));
			// AppError is the only column in the file with type code 203. Its length value is the
			// largest in the file, far above the 255 used by the bounded 202 text columns.
			toReturn.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppError", false, 203, 536870911, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Name", false, 202, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Email", false, 202, 64, 0, 0, false, "", null, typeof(System.String)));
			// Summary is text of length 255 like BuyerUserId, which is longer than the 64 of Name
			// and Email above.
			toReturn.AddFieldPersistenceInfo("Summary", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Summary", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Archived", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			// Flag is an int, not one of the bool columns, even though its name sits among the
			// flags.
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("Default", @"Vw_Orders", @"Flag", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new FieldPersistenceInfo("Default", @"Vw_Orders", @"AppFeedbackReminderSent", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			return toReturn;
		}
		/// <summary>
		/// Maps the seven columns of Vw_OrphanedTransactions: five ints, one bool and one DateTime.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwOrphanedTransactionsTypedViewBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"ID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// The key keeps its underscore and matches the column name character for character.
			// Keys are passed through verbatim, so a lookup by "STCompleteStatus" would not match
			// it.
			toReturn.AddFieldPersistenceInfo("ST_CompleteStatus", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"ST_CompleteStatus", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("BuyerDBID", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"BuyerDBID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// This view names the column EnvironmentID, where Vw_Orders and Vw_MemberMessages use
			// EnvID. Each key follows its own view.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"EnvironmentID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// Archived uses the same bool settings here as in Vw_Orders. Each method still creates
			// its own FieldPersistenceInfo, so the two entries are separate objects.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"Archived", false, 11, 2, 0, 0, false, "", null, typeof(bool)));
			toReturn.AddFieldPersistenceInfo("SourceType", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"SourceType", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// CreatedDate is a DateTime here and in Vw_StatisticTransactions, with the same
			// settings in both.
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", @"Vw_OrphanedTransactions", @"CreatedDate", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			return toReturn;
		}
		/// <summary>
		/// Maps the twenty-nine columns of Vw_StatisticTransactions. It is the only method where
		/// some keys differ from their column names, and many of its date parts are read as text
		/// rather than numbers.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwStatisticTransactionsTypedViewBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Title", false, 202, 55, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Sku", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Sku", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// QuantityPurchased is an int and TransactionPrice a decimal. Nothing here multiplies
			// them; any totals come from the view.
			toReturn.AddFieldPersistenceInfo("QuantityPurchased", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"QuantityPurchased", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("TransactionPrice", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"TransactionPrice", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("CreatedDate", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"CreatedDate", false, 7, 0, 0, 0, false, "", null, typeof(System.DateTime)));
			// Hour, Month, Year, YearMonth, KW, YearKW and DayOfWeek are all mapped as text of
			// length 255 and read as strings, not ints or DateTime. Sorting them therefore uses
			// text order, so "10" comes before "9".
			toReturn.AddFieldPersistenceInfo("Hour", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Hour", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Month", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Month", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Year", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Year", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("YearMonth", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"YearMonth", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("KW", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"KW", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("YearKW", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"YearKW", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DayOfWeek", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"DayOfWeek", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// ListingType and CurrencyCode are the only text columns in this view limited to 16
			// rather than 255.
			toReturn.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"ListingType", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			// Here the key and the column differ: the key "Fee" reads a differently named,
			// prefixed selling-fee column. Code using this view must ask for "Fee", not the column
			// name.
			toReturn.AddFieldPersistenceInfo("Fee", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"eBaySellingFee", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// Like the line above, the key "ListingFee" reads a prefixed column whose name does
			// not match the key.
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"eBayListingFee", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			toReturn.AddFieldPersistenceInfo("CostPrice", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"CostPrice", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// The key and its column differ only in the case of the first letter.
			toReturn.AddFieldPersistenceInfo("EBayTotalFees", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"eBayTotalFees", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// Profit is read as a decimal as the view supplies it, with the same type code 6 and
			// precision 19 as the other money columns. Nothing in this file derives it from price,
			// cost or fees.
			toReturn.AddFieldPersistenceInfo("Profit", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Profit", false, 6, 0, 0, 19, false, "", null, typeof(decimal)));
			// StockItemRefCode and StockItemTitle are both text of length 255. StockItemTitle is
			// mapped independently of the 55-length Title at the top of this method.
			toReturn.AddFieldPersistenceInfo("StockItemRefCode", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"StockItemRefCode", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("StockItemTitle", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"StockItemTitle", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// Dummy1, Dummy2 and Dummy3 are mapped like any other 255-length text column, so the
			// bucket holds entries for them under those keys.
			toReturn.AddFieldPersistenceInfo("Dummy1", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Dummy1", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"BidCount", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"WatchCount", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("CurrencyCode", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"CurrencyCode", false, 202, 16, 0, 0, false, "", null, typeof(System.String)));
			// TransactionDBID is an int, so it compares numerically, while the date-part columns
			// above compare as text.
			toReturn.AddFieldPersistenceInfo("TransactionDBID", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"TransactionDBID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			toReturn.AddFieldPersistenceInfo("Dummy2", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Dummy2", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Dummy3", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"Dummy3", false, 202, 255, 0, 0, false, "", null, typeof(System.String)));
			// This view also uses EnvironmentID rather than EnvID, matching
			// Vw_OrphanedTransactions.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"EnvironmentID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			// DbUserID keeps the same key and int settings as in Vw_Orders and Vw_MemberMessages.
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", @"Vw_StatisticTransactions", @"DbUserID", false, 3, 0, 0, 10, false, "", null, typeof(int)));
			return toReturn;
		}
	}
}
