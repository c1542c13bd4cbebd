///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;





namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Responsible for supplying IPersistenceInfoObjects for typed dataset typed views.</summary>
	internal partial class PersistenceInfoFactory
	{
		#region Class PersistenceInfoFactory static methods
		/// <summary>Creates a new PersistenceInfoBucket for the typed view: VwItems</summary>
		private static PersistenceInfoBucket CreateVwItemsTypedViewBucket()
		{
			// Builds the bucket one field at a time. Each call creates a new
			// PersistenceInfoBucket, so calls share no state and the result holds only the entries
			// added below. Every entry binds a key to a column of dbo.Vw_Items in the
			// auctionstudio catalog.
			var toReturn = new PersistenceInfoBucket();
			// The arguments follow one pattern throughout: the key the info is stored under, then
			// catalog, schema, view and column name, a nullable flag, the SqlDbType cast to int,
			// max length, scale, precision, an identity flag, an empty sequence name, no type
			// converter, and the .NET type the value is read as. For NVarChar only the length is
			// set, here 48 characters, and scale and precision stay 0.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ItemID", false, (int)SqlDbType.NVarChar, 48, 0, 0, false, "", null, typeof(System.String)));
			// Title allows up to 55 characters. The Title entry of the Vw_MemberMessages bucket
			// uses the same limit.
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Title", false, (int)SqlDbType.NVarChar, 55, 0, 0, false, "", null, typeof(System.String)));
			// Money columns pass length 0, scale 4 and precision 19. These match SQL Server money,
			// which has 19 digits with 4 after the decimal point, and they read as System.Decimal.
			toReturn.AddFieldPersistenceInfo("BuyItNowPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "BuyItNowPrice", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("CurrentPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "CurrentPrice", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			// DateTime columns pass scale 3 and precision 23, the values SQL Server reports for
			// datetime, and they read as System.DateTime.
			toReturn.AddFieldPersistenceInfo("EndTime", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "EndTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// Duration, Country and ListingType are the 16-character NVarChar entries of this
			// view.
			toReturn.AddFieldPersistenceInfo("Duration", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Duration", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String)));
			// Int columns pass precision 10, the number of decimal digits in the largest 32-bit
			// signed value, 2147483647. Length and scale stay 0, and the value reads as
			// System.Int32.
			toReturn.AddFieldPersistenceInfo("Quantity", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Quantity", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("QuantitySold", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "QuantitySold", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AdditionalShippingCosts", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "AdditionalShippingCosts", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ConvertedCurrentPrice", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ConvertedCurrentPrice", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("Country", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Country", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("StartTime", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "StartTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbItemStatus", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "DbItemStatus", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// NText passes 1073741823 as its length. That is 2^30 - 1, the largest number of
			// characters an ntext column can hold. Scale and precision stay 0.
			toReturn.AddFieldPersistenceInfo("ErrorMessage", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ErrorMessage", false, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ListingFee", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ListingFee", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			// This is the one entry in this bucket whose key differs from its column. The field is
			// looked up as Currency but read from the view's CurrencyCode column, so a rename on
			// either side must keep this pairing.
			toReturn.AddFieldPersistenceInfo("Currency", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "CurrencyCode", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String)));
			// This view exposes EnvironmentID. The Vw_MemberMessages and Vw_Orders buckets use
			// EnvID, and each key follows its own view's column name.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "EnvironmentID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "DbUserID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "SiteID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ListingType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ListingType", false, (int)SqlDbType.NVarChar, 16, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "BidCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApplyShippingDiscount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ApplyShippingDiscount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("WatchCount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "WatchCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Bit columns pass precision 1, leave length and scale at 0, and read as
			// System.Boolean.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Archived", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "Flag", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ScheduleType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ScheduleType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ScheduleTime", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "ScheduleTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("StockItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "StockItemDBID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrgItemDbId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "OrgItemDbId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelistedItemDbId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Items", "RelistedItemDbId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// The bucket is returned with 31 entries. Every one of them passes false for both the
			// nullable flag and the identity flag.
			return toReturn;
		}

		/// <summary>Creates a new PersistenceInfoBucket for the typed view: VwMailAttachmentInfos</summary>
		private static PersistenceInfoBucket CreateVwMailAttachmentInfosTypedViewBucket()
		{
			// This builds a new bucket for dbo.Vw_MailAttachmentInfos in the same catalog and
			// schema. It uses the same argument layout as the Vw_Items bucket, and each key equals
			// its column name.
			var toReturn = new PersistenceInfoBucket();
			// AID and MOID are plain Int entries with precision 10. Their keys are used exactly as
			// the column names appear in the view.
			toReturn.AddFieldPersistenceInfo("AID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MailAttachmentInfos", "AID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// UniqueIdentifier passes 0 for length, scale and precision because a GUID has a fixed
			// size. The value reads as System.Guid.
			toReturn.AddFieldPersistenceInfo("MessageId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MailAttachmentInfos", "MessageId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid)));
			toReturn.AddFieldPersistenceInfo("MOID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MailAttachmentInfos", "MOID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Filename allows up to 255 characters, a wider limit than any NVarChar entry in the
			// Vw_Items bucket.
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MailAttachmentInfos", "Filename", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filesize", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MailAttachmentInfos", "Filesize", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// The bucket is returned with 5 entries, all passed as not nullable and not identity.
			return toReturn;
		}

		/// <summary>Creates a new PersistenceInfoBucket for the typed view: VwMemberMessages</summary>
		private static PersistenceInfoBucket CreateVwMemberMessagesTypedViewBucket()
		{
			// This builds a new bucket for dbo.Vw_MemberMessages. Several keys here, such as ID,
			// Title, EndTime and DbUserID, also appear in the Vw_Items bucket. There is no clash
			// because each bucket is a separate object keyed only within itself.
			var toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "ID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// ItemID allows 50 characters here, while the Vw_Items bucket allows 48 for its
			// ItemID. Each bucket states the limits of its own view, so a change in one view does
			// not carry over to the other.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "ItemID", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "ItemDBID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ParentMsgDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "ParentMsgDBID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// Type, QuestionType and Status are stored as Int and read as System.Int32. This
			// bucket gives no mapping from these numbers to meanings.
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "Type", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("QuestionType", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "QuestionType", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Status", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "Status", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// SenderUserID allows 50 characters, and SenderEmail and Subject allow 255.
			toReturn.AddFieldPersistenceInfo("SenderUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "SenderUserID", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SenderEmail", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "SenderEmail", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Subject", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "Subject", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// DateCreated, LastModified, EndTime and DateSent all use the datetime layout of scale
			// 3 and precision 23.
			toReturn.AddFieldPersistenceInfo("DateCreated", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "DateCreated", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("LastModified", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "LastModified", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("Title", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "Title", false, (int)SqlDbType.NVarChar, 55, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("EndTime", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "EndTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "DbUserID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// This key is EnvID, following this view's column. The Vw_Items bucket uses
			// EnvironmentID, so code that reads across both views must use the matching key for
			// each.
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "EnvID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DateSent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_MemberMessages", "DateSent", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// The bucket is returned with 17 entries, all passed as not nullable and not identity.
			return toReturn;
		}

		/// <summary>Creates a new PersistenceInfoBucket for the typed view: VwOrders</summary>
		private static PersistenceInfoBucket CreateVwOrdersTypedViewBucket()
		{
			// This builds a new bucket for dbo.Vw_Orders. It has the most varied entries of the
			// four buckets, mixing money, datetime, Bit, Int, NVarChar and NText columns.
			var toReturn = new PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "ID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// BuyerUserId allows 255 characters. Its key uses the mixed-case spelling of the
			// view's column, and lookups by key are expected to use that same spelling.
			toReturn.AddFieldPersistenceInfo("BuyerUserId", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "BuyerUserId", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// AmountPaid, ShippingCost, SubTotal and TotalCost all use the money layout of scale 4
			// and precision 19 and read as System.Decimal.
			toReturn.AddFieldPersistenceInfo("AmountPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AmountPaid", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("ShippingCost", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "ShippingCost", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("SubTotal", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "SubTotal", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("TotalCost", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "TotalCost", false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("OrderTime", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "OrderTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("AppShippingDate", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppShippingDate", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// OrderCurrency is an Int here, while the Currency entry of the Vw_Items bucket is a
			// 16-character NVarChar read from CurrencyCode. The two values do not share a type.
			toReturn.AddFieldPersistenceInfo("OrderCurrency", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "OrderCurrency", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("OrderStatus", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "OrderStatus", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "EnvID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "DbUserID", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// The three App...Sent entries are Bit columns with precision 1, read as
			// System.Boolean.
			toReturn.AddFieldPersistenceInfo("AppOrderConfirmationSent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppOrderConfirmationSent", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppPaymentConfirmationSent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppPaymentConfirmationSent", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShippingConfirmationSent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppShippingConfirmationSent", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			// AppReminderLevel is stored as an Int, not a Bit, so it reads as System.Int32 and can
			// hold more than two values.
			toReturn.AddFieldPersistenceInfo("AppReminderLevel", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppReminderLevel", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPaid", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppPaid", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppShipped", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppShipped", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("SalesCount", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "SalesCount", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			// AppPaymentReceived sits among Bit entries but is declared DateTime with scale 3 and
			// precision 23. It therefore reads as System.DateTime, not Boolean.
			toReturn.AddFieldPersistenceInfo("AppPaymentReceived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppPaymentReceived", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime)));
			// AppOrderProcessingState is an Int read as System.Int32. No meaning for its values is
			// given here.
			toReturn.AddFieldPersistenceInfo("AppOrderProcessingState", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppOrderProcessingState", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppReview", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppReview", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Approved", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Approved", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			// OrderNr is an NVarChar with a 50-character limit, so it reads as a string rather
			// than a number.
			toReturn.AddFieldPersistenceInfo("OrderNr", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "OrderNr", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String)));
			// AppError uses the same NText length of 1073741823 as ErrorMessage in the Vw_Items
			// bucket.
			toReturn.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppError", false, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String)));
			// Name and Email each allow 64 characters.
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Name", false, (int)SqlDbType.NVarChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Email", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Email", false, (int)SqlDbType.NVarChar, 64, 0, 0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Summary", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Summary", false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String)));
			// Archived and Flag repeat the types used in the Vw_Items bucket: Bit read as Boolean
			// and Int read as Int32.
			toReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Archived", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Flag", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "Flag", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppFeedbackReminderSent", new FieldPersistenceInfo("auctionstudio", "dbo", "Vw_Orders", "AppFeedbackReminderSent", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean)));
			// The bucket is returned with 31 entries, every one passed as not nullable and not
			// identity.
			return toReturn;
		}
		#endregion
	}
}
