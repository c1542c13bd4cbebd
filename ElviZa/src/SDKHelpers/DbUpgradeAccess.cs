/*
 * Holds the Jet SQL that rebuilds the database's views and adds foreign keys while the schema is
 * upgraded, and declares one override for each upgrade step from version 1020 through 1048. Each
 * CREATE VIEW constant is a full definition of its view. A later constant for the same view name
 * repeats most of the earlier column list and adds or swaps a few columns, so the constants for
 * one name must not be mixed. The step overrides form a chain: the target version of each step is
 * the source version of the next. Views that select from another view need that view to exist
 * first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Utils;
using eBay.Service.Core.Soap;

namespace ElviZa.SDKHelpers
{
	/// <summary>
	/// Derives from DbUpgradeBase and overrides its connection test, settings lookup and
	/// per-version upgrade steps. The private constants below are plain statement text; nothing in
	/// them is parameterized.
	/// </summary>
	public class DbUpgradeAccess : DbUpgradeBase
	{
		#region Constants upgrade SQL statements
		/// <summary>
		/// Removes the existing Vw_Transactions object so that SQL_1021_Create_VwTransactions can
		/// reuse the name. CREATE VIEW fails when the name is already taken, so this statement has
		/// to run first.
		/// </summary>
		private const string SQL_1021_Drop_VwTransactions = 
@"DROP TABLE Vw_Transactions;";

		/// <summary>
		/// The nested RIGHT JOINs keep every transactions row; address and ebayuser columns are
		/// null when the ShippingAddressID or BuyerDBID has no match. The LEFT JOIN to the order
		/// mapping likewise keeps transactions with no order, and OrderDbID is null for them. A
		/// transaction that has two mapping rows appears twice. apOrders is joined inside the
		/// mapping group but contributes no selected column.
		/// </summary>
		private const string SQL_1021_Create_VwTransactions = 
@"CREATE VIEW Vw_Transactions AS " + 
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId" + ";";

		/// <summary>
		/// Clears the Vw_Orders name before SQL_1021_Create_VwOrders recreates it, for the same
		/// reason as the Vw_Transactions drop.
		/// </summary>
		private const string SQL_1021_Drop_VwOrders = 
@"DROP TABLE Vw_Orders;";
		
		/// <summary>
		/// SalesCount is a correlated subquery that counts the mapping rows pointing at each order.
		/// For example, an order mapped to three transactions shows 3, and an order with no mapping
		/// rows shows 0 rather than null. The RIGHT JOINs keep every apOrders row even when its
		/// address or buyer is missing.
		/// </summary>
		private const string SQL_1021_Create_VwOrders = 
			"CREATE VIEW Vw_Orders AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, ebayuser.Email " +
			"FROM ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID=apOrders.ShippingAddressID) ON ebayuser.ID=apOrders.BuyerDbID; " +
"";

		/// <summary>
		/// Clears the Vw_StatisticTransactions name before the 1021 statistics view is created
		/// under it.
		/// </summary>
		private const string SQL_1021_Drop_VwStatisticTransactions = 
@"DROP TABLE Vw_StatisticTransactions;";
	
		/// <summary>
		/// Derives Hour and DayOfWeek from CreatedDate with the Jet Hour and Weekday functions. A
		/// sale at 14:30 on a Monday gives Hour 14 and DayOfWeek 2, because Weekday counts Sunday
		/// as 1 by default. The RIGHT JOIN keeps transactions whose DbItemID matches no item, with
		/// Title, Sku and ListingType null.
		/// </summary>
		private const string SQL_1021_Create_VwStatisticTransactions = 
			"CREATE VIEW Vw_StatisticTransactions AS " +
			"SELECT items.Title, items.Sku, transactions.QuantityPurchased, transactions.TransactionPrice, transactions.CreatedDate, Hour([CreatedDate]) AS [Hour], Weekday([CreatedDate]) AS DayOfWeek, transactions.CreatedDate, items.ListingType " +
			"FROM items RIGHT JOIN transactions ON items.ID = transactions.DbItemID;";

		/// <summary>
		/// Adding the constraint fails if any existing transactions row has a non-null AddressDBID
		/// that is not an address ID. Null values are not checked against the referenced table.
		/// </summary>
		private const string SQL_1021_AddFkTransactions_Address = 
			"ALTER TABLE transactions ADD CONSTRAINT FK_Address FOREIGN KEY (AddressDBID) REFERENCES address (ID);";
		#endregion

		#region Constants for 1022
		/// <summary>
		/// Same joins and SalesCount as the 1021 Vw_Orders, with apOrders.Summary appended as the
		/// last column.
		/// </summary>
		private const string SQL_1022_Create_VwOrders = 
			"CREATE VIEW Vw_Orders AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, ebayuser.Email, apOrders.Summary " +
			"FROM ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID = apOrders.ShippingAddressID) ON ebayuser.ID = apOrders.BuyerDbID;";

		/// <summary>
		/// Extends the 1021 Vw_Transactions with Fee, ListingFee and CostPrice. The joins are
		/// unchanged, so the null and duplicate-row behaviour is the same.
		/// </summary>
		private const string SQL_1022_Create_VwTransactions = 
			"CREATE VIEW Vw_Transactions AS " +
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name, transactions.Fee, transactions.ListingFee, transactions.CostPrice " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID=transactions.ShippingAddressID) ON ebayuser.ID=transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID=apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID=apOrderTransactionsMapping.AppSaleId;";

		/// <summary>
		/// AdditionalShippingCosts is the literal 0 in every row, not a table column. The three
		/// RIGHT JOINs keep every items row, so CurrentPrice, EndTime and ApplyShippingDiscount are
		/// null when the matching listingdetails, sellingstatus or shippingdetails row is absent.
		/// </summary>
		private const string SQL_1022_Create_VwItems = 
			"CREATE VIEW Vw_Items AS " +
			"SELECT items.ItemID, items.Title, items.BuyItNowPrice, sellingstatus.CurrentPrice, listingdetails.EndTime, items.Duration, items.Quantity, sellingstatus.QuantitySold, 0 AS AdditionalShippingCosts, sellingstatus.ConvertedCurrentPrice, items.Country, listingdetails.StartTime, items.ID, items.DbItemStatus, items.ErrorMessage, items.ListingFee, items.CurrencyCode, items.EnvironmentID, items.DbUserID, items.SiteID, items.ListingType, sellingstatus.BidCount, shippingdetails.ApplyShippingDiscount, items.WatchCount " +
			"FROM shippingdetails RIGHT JOIN (sellingstatus RIGHT JOIN (listingdetails RIGHT JOIN items ON listingdetails.ID = items.ListingDetailsDBID) ON sellingstatus.ID = items.SellingStatusDBID) ON shippingdetails.ID = items.ShippingDetailsDBID; ";
		#endregion

		#region Constants for 1023
		/// <summary>
		/// Keeps a transaction only when no Feedbacks row with the same ItemId and TransactionId
		/// has FeedbackRole 0, and its FeedbackLeft is zero, negative or null. For example,
		/// FeedbackLeft 1 excludes the row, and FeedbackLeft null with only a role-1 feedback
		/// includes it. Order columns come through the mapping LEFT JOIN and are null for unmapped
		/// transactions.
		/// </summary>
		private const string SQL_1022_Create_Vw_TransactionsWithoutGivenFeedback = 
			"CREATE VIEW Vw_TransactionsWithoutGivenFeedback AS " + 
			"SELECT Transactions.ID, Transactions.ItemID, Transactions.TransactionID, Transactions.ItemTitle, Transactions.CreatedDate, apOrderTransactionsMapping.ApAppOrderId, apOrders.OrderNr, apOrders.TotalCost, apOrders.AmountPaid, apOrders.AppPaid, Transactions.EnvironmentID, Transactions.SiteID, apOrders.BuyerUserId, Transactions.DbUserID, Transactions.FeedbackLeft, Transactions.FeedbackReceived " + 
			"FROM Transactions LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON Transactions.ID = apOrderTransactionsMapping.AppSaleId " +
			"WHERE (((Exists (SELECT AppFeedbackId FROM Feedbacks WHERE Feedbacks.ItemId = Transactions.ItemId AND Feedbacks.TransactionId = Transactions.TransactionId AND FeedbackRole =0))=False)) AND (Transactions.FeedbackLeft <= 0 OR Transactions.FeedbackLeft IS NULL); ";

		/// <summary>
		/// Selects from Vw_TransactionsWithoutGivenFeedback, so that view must be created before
		/// this one. The Feedbacks join matches on AppSaleId only, with no role filter: a sale with
		/// two feedback rows yields two rows, and a sale with none yields null Buyer columns.
		/// </summary>
		private const string SQL_1022_Create_Vw_TransactionsWithoutGivenFeedbackEx = 
			"CREATE VIEW Vw_TransactionsWithoutGivenFeedbackEx AS " +
			"SELECT Vw_TransactionsWithoutGivenFeedback.*, Feedbacks.AppFeedbackId AS BuyerAppFeedbackId, Feedbacks.FeedbackRole AS BuyerFeedbackRole, Feedbacks.CommentText AS BuyerCommentText, Feedbacks.CommentType AS BuyerCommentType, Feedbacks.CommentingUserId AS BuyerCommentingUserId, Feedbacks.Followup AS BuyerFollowup, Feedbacks.Response AS BuyerResponse, Feedbacks.TimeOfComment AS BuyerTimeOfComment " +
			"FROM Vw_TransactionsWithoutGivenFeedback LEFT JOIN Feedbacks ON Vw_TransactionsWithoutGivenFeedback.ID = Feedbacks.AppSaleId; ";

		/// <summary>
		/// Looks up the item title and listing end time through ItemDBID and ListingDetailsDBID.
		/// Messages with no matching item keep their row, with Title and EndTime null.
		/// </summary>
		private const string SQL_1023_Create_Vw_MemberMessages = 
			"CREATE VIEW Vw_MemberMessages AS " +
			"SELECT MemberMessage.ID, MemberMessage.ItemID, MemberMessage.ItemDBID, MemberMessage.ParentMsgDBID, MemberMessage.Type, MemberMessage.QuestionType, MemberMessage.Status, MemberMessage.SenderUserID, MemberMessage.SenderEmail, MemberMessage.Subject, MemberMessage.DateCreated, MemberMessage.LastModified, items.Title, listingdetails.EndTime, MemberMessage.DbUserID, MemberMessage.EnvID, MemberMessage.DateSent " +
			"FROM listingdetails RIGHT JOIN (items RIGHT JOIN MemberMessage ON items.ID = MemberMessage.ItemDBID) ON listingdetails.ID = items.ListingDetailsDBID; ";

		/// <summary>
		/// Same as the 1022 Vw_Items with items.Archived and items.Flag appended. The joins and the
		/// constant AdditionalShippingCosts are unchanged.
		/// </summary>
		private const string SQL_1023_Create_VwItems = 
			"CREATE VIEW Vw_Items AS " +
			"SELECT items.ItemID, items.Title, items.BuyItNowPrice, sellingstatus.CurrentPrice, listingdetails.EndTime, items.Duration, items.Quantity, sellingstatus.QuantitySold, 0 AS AdditionalShippingCosts, sellingstatus.ConvertedCurrentPrice, items.Country, listingdetails.StartTime, items.ID, items.DbItemStatus, items.ErrorMessage, items.ListingFee, items.CurrencyCode, items.EnvironmentID, items.DbUserID, items.SiteID, items.ListingType, sellingstatus.BidCount, shippingdetails.ApplyShippingDiscount, items.WatchCount, items.Archived, items.Flag " +
			"FROM shippingdetails RIGHT JOIN (sellingstatus RIGHT JOIN (listingdetails RIGHT JOIN items ON listingdetails.ID = items.ListingDetailsDBID) ON sellingstatus.ID = items.SellingStatusDBID) ON shippingdetails.ID = items.ShippingDetailsDBID; ";
		#endregion

		#region Constants for 1024
		/// <summary>
		/// Extends Vw_Transactions with the feedback flags, SourceType and Archived. The join
		/// structure matches the earlier versions, so the row counts follow the same rules.
		/// </summary>
		private const string SQL_1024_Create_Vw_Transactions = 
			"CREATE VIEW Vw_Transactions AS " +
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name, transactions.Fee, transactions.ListingFee, transactions.CostPrice, transactions.FeedbackLeft, transactions.FeedbackReceived, transactions.SourceType, transactions.Archived " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId;";

		/// <summary>
		/// OtherComment and OtherCommentType take the first feedback on the same AppSaleId whose
		/// FeedbackRole differs from this row's role, which shows the counterpart's comment beside
		/// this one. They are null when the sale has no feedback in another role. The LEFT JOIN
		/// supplies ItemTitle, which is null when AppSaleId matches no transaction.
		/// </summary>
		private const string SQL_1024_Create_Vw_Feedback = 
			"CREATE VIEW Vw_Feedback AS " +
			"SELECT Feedbacks.AppFeedbackId, Feedbacks.ItemId, Feedbacks.TransactionId, transactions.ItemTitle, Feedbacks.FeedbackRole, Feedbacks.CommentingUserId, Feedbacks.TargetUser, Feedbacks.CommentText, Feedbacks.CommentType, Feedbacks.Followup, Feedbacks.Response, Feedbacks.AppError, Feedbacks.AppEnvId, Feedbacks.AppUserId, Feedbacks.SiteID, Feedbacks.AppPending, Feedbacks.TimeOfComment, (SELECT TOP 1 fb.CommentText FROM Feedbacks AS fb WHERE Feedbacks.AppSaleId = fb.AppSaleId AND Feedbacks.FeedbackRole <> fb.FeedbackRole) AS OtherComment, (SELECT TOP 1 fb.CommentType FROM Feedbacks AS fb WHERE Feedbacks.AppSaleId = fb.AppSaleId AND Feedbacks.FeedbackRole <> fb.FeedbackRole) AS OtherCommentType, Feedbacks.Tries " +
			"FROM Feedbacks LEFT JOIN transactions ON Feedbacks.AppSaleId = transactions.ID;";

		/// <summary>
		/// Vw_Orders with Archived, Flag and AppFeedbackReminderSent appended after Summary.
		/// SalesCount is computed as before.
		/// </summary>
		private const string SQL_1024_Create_Vw_Orders = 
			"CREATE VIEW Vw_Orders AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, ebayuser.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent " +
			"FROM ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID=apOrders.ShippingAddressID) ON ebayuser.ID=apOrders.BuyerDbID;";

		/// <summary>
		/// Joins address twice under two aliases: ShipAddress comes from the order's
		/// ShippingAddressID, and RegAddress comes from the buyer's RegistrationAddressID. Both
		/// aliases select the same column names, so consumers must read them by position or by
		/// qualified name. The outer RIGHT JOIN keeps every order even without a buyer; the
		/// registration address is then null too.
		/// </summary>
		private const string SQL_1024_Create_Vw_ExportOrders = 
			"CREATE VIEW Vw_ExportOrders AS " +
			"SELECT apOrders.ID, apOrders.OrderId, apOrders.OrderTime, apOrders.OrderStatus, apOrders.OrderCurrency, apOrders.AdjustmentAmount, apOrders.SubTotal, apOrders.TotalCost, apOrders.ShippingCost, apOrders.TotalShippingHanldingCost, apOrders.AmountPaid, apOrders.BuyerDbID, apOrders.BuyerUserId, apOrders.AppNotes, apOrders.AppShippingDate, apOrders.AppShippingCarrier, apOrders.AppShippingTrackingNumber, apOrders.DbUserID, apOrders.EnvID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.OrderNr, apOrders.AppLastRemind, apOrders.AppShippingDiscountOption, apOrders.SiteId, apOrders.Approved, apOrders.PaymentMethodUsed, ebayuser.Email, ShipAddress.Name, ShipAddress.Company, ShipAddress.Phone, ShipAddress.Street1, ShipAddress.Street2, ShipAddress.CityName, ShipAddress.StateOrProvince, ShipAddress.Country, ShipAddress.CountryName, ShipAddress.PostalCode, RegAddress.Name, RegAddress.Company, RegAddress.Phone, RegAddress.Street1, RegAddress.Street2, RegAddress.CityName, RegAddress.StateOrProvince, RegAddress.Country, RegAddress.CountryName, RegAddress.PostalCode, RegAddress.AddressID, apOrders.Archived, apOrders.Flag, apOrders.FeedbackLeft, apOrders.FeedbackReceived, apOrders.AppFeedbackReminderSent " +
			"FROM (ebayuser LEFT JOIN address AS RegAddress ON ebayuser.RegistrationAddressID=RegAddress.ID) RIGHT JOIN (apOrders LEFT JOIN address AS ShipAddress ON apOrders.ShippingAddressID=ShipAddress.ID) ON ebayuser.ID=apOrders.BuyerDbID;";

		/// <summary>
		/// Combines the item Sku, both buyer addresses and transaction fees into one flat row per
		/// transaction. The apOrders mapping group is LEFT JOINed but selects nothing. It still
		/// yields one row per mapping entry, so a transaction mapped to two orders is exported
		/// twice.
		/// </summary>
		private const string SQL_1024_Create_Vw_ExportTransactions = 
			"CREATE VIEW Vw_ExportTransactions AS " +
			"SELECT transactions.ID, transactions.EnvironmentID, transactions.DbUserID, transactions.SiteID, transactions.DbItemID, transactions.AmountPaid, transactions.BuyerID, transactions.CreatedDate, transactions.ItemID, transactions.ItemTitle, items.Sku, transactions.QuantityPurchased, transactions.TransactionID, transactions.TransactionPrice, transactions.VATPercent, transactions.AdjustAmount, transactions.CurrencyCode, transactions.Notes, transactions.AppShippingCarrier, transactions.AppShippingDate, transactions.AppShippingTrackingNumber, transactions.Fee, ShipAddress.Name, ShipAddress.Company, ShipAddress.Phone, ShipAddress.Street1, ShipAddress.Street2, ShipAddress.CityName, ShipAddress.StateOrProvince, ShipAddress.Country, ShipAddress.CountryName, ShipAddress.PostalCode, RegAddress.Name, RegAddress.Company, RegAddress.Phone, RegAddress.Street1, RegAddress.Street2, RegAddress.CityName, RegAddress.StateOrProvince, RegAddress.Country, RegAddress.CountryName, RegAddress.PostalCode, ebayuser.Email, transactions.Archived, transactions.ListingFee, transactions.CostPrice " +
			"FROM (items RIGHT JOIN ((ebayuser LEFT JOIN address AS RegAddress ON ebayuser.RegistrationAddressID = RegAddress.ID) RIGHT JOIN (address AS ShipAddress RIGHT JOIN transactions ON ShipAddress.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) ON items.ID = transactions.DbItemID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId;";
		#endregion

		#region Constants for 1025
		/// <summary>
		/// Plain projection of StockItem with no joins or filter, one row per stock item.
		/// </summary>
		private const string SQL_1025_Create_Vw_StockItems = 
			"CREATE VIEW Vw_StockItems AS " +
			"SELECT StockItem.ID, StockItem.EnvID, StockItem.RefCode, StockItem.Title, StockItem.CostPrice, StockItem.MinSalePrice, StockItem.Stock, StockItem.CurrencyCode " +
			"FROM StockItem;";
		#endregion

		#region Constants for 1026
		/// <summary>
		/// Hour and Month are padded to two digits, so 9 becomes "09". Str gives a positive year a
		/// leading space, so YearMonth is a space, the year, a space and the padded month. KW uses
		/// week-of-year with system first-day settings and is not padded. Profit is
		/// TransactionPrice minus CostPrice minus each fee divided by QuantityPurchased: with price
		/// 20, cost 12, fee 3, listing fee 1 and quantity 2, it is 20-12-1.5-0.5 = 6. Profit needs
		/// QuantityPurchased to be non-zero, and any null fee makes eBayTotalFees and Profit null.
		/// </summary>
		private const string SQL_1026_Create_VwStatisticTransactions = 
			"CREATE VIEW Vw_StatisticTransactions AS " +
			"SELECT items.Title, items.Sku, transactions.QuantityPurchased, transactions.TransactionPrice, Format(Hour([CreatedDate]),\"00\") AS [Hour], Format(Month([CreatedDate]),\"00\") AS [Month], Str(Year([CreatedDate])) AS [Year], Str(Year([CreatedDate]))+\" \"+Format(Month([CreatedDate]),\"00\") AS YearMonth, Format([CreatedDate],'ww',0,0) AS KW, Str(Year([CreatedDate]))+\" \"+Format([CreatedDate],'ww',0,0) AS YearKW, Str(Weekday([CreatedDate])) AS DayOfWeek, transactions.CreatedDate, items.ListingType, transactions.Fee AS eBaySellingFee, transactions.ListingFee AS eBayListingFee, [transactions.Fee]+[transactions.ListingFee] AS eBayTotalFees, transactions.CostPrice, [TransactionPrice]-[transactions.CostPrice]-([transactions.Fee]/QuantityPurchased)-([transactions.ListingFee]/QuantityPurchased) AS Profit, StockItem.RefCode AS StockItemRefCode, StockItem.Title AS StockItemTitle, sellingstatus.BidCount, items.WatchCount, transactions.CurrencyCode, transactions.ID AS TransactionDBID, \"\" AS Dummy1, \"\" AS Dummy2, \"\" AS Dummy3, transactions.EnvironmentID, transactions.DbUserID " +
			"FROM StockItem RIGHT JOIN (sellingstatus RIGHT JOIN (items RIGHT JOIN transactions ON items.ID = transactions.DbItemID) ON sellingstatus.ID = items.SellingStatusDBID) ON StockItem.ID = transactions.StockItemDBID;";
		#endregion

		#region Constants for 1027
		/// <summary>
		/// Extends the order list with the buyer's FeedbackRatingStar, shipping discount and sales
		/// tax, taken through apOrders.ShippingDetailsID, plus adjustment, reminder and note
		/// columns. The RIGHT JOINs keep every order when those rows are missing.
		/// </summary>
		private const string SQL_1027_Create_VwExtOrderList = 
			"CREATE VIEW Vw_ExtOrderList AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, ebayuser.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent, ebayuser.FeedbackRatingStar, apOrders.TotalShippingHanldingCost, shippingdetails.ApplyShippingDiscount, shippingdetails.SalesTaxAmount, apOrders.AdjustmentAmount, apOrders.AppLastRemind, apOrders.AppShippingDiscountOption, apOrders.AppNoAutoUpdate, apOrders.AppNotes " +
			"FROM shippingdetails RIGHT JOIN (ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID = apOrders.ShippingAddressID) ON ebayuser.ID = apOrders.BuyerDbID) ON shippingdetails.ID = apOrders.ShippingDetailsID;";

		/// <summary>
		/// Lists transactions whose ID appears in no apOrderTransactionsMapping.AppSaleId. Under
		/// NOT IN, a single null AppSaleId in the mapping makes the test unknown for every row, and
		/// the view returns nothing.
		/// </summary>
		private const string SQL_1027_Create_VwOrphanedTransactions = 
			"CREATE VIEW Vw_OrphanedTransactions AS " +
			"SELECT Transactions.ID, Transactions.ST_CompleteStatus, Transactions.BuyerDBID, Transactions.EnvironmentID, Transactions.Archived, Transactions.SourceType, Transactions.CreatedDate " +
			"FROM Transactions WHERE (((Transactions.ID) Not In (SELECT AppSaleId FROM apOrderTransactionsMapping)));";
		#endregion

		#region Constants for 1028
		/// <summary>
		/// Vw_Items gains ScheduleType, ScheduleTime and StockItemDBID. The other columns and joins
		/// match the 1023 version.
		/// </summary>
		private const string SQL_1028_Create_VwItems = 
			"CREATE VIEW Vw_Items AS " +
			"SELECT items.ItemID, items.Title, items.BuyItNowPrice, sellingstatus.CurrentPrice, listingdetails.EndTime, items.Duration, items.Quantity, sellingstatus.QuantitySold, 0 AS AdditionalShippingCosts, sellingstatus.ConvertedCurrentPrice, items.Country, listingdetails.StartTime, items.ID, items.DbItemStatus, items.ErrorMessage, items.ListingFee, items.CurrencyCode, items.EnvironmentID, items.DbUserID, items.SiteID, items.ListingType, sellingstatus.BidCount, shippingdetails.ApplyShippingDiscount, items.WatchCount, items.Archived, items.Flag, items.ScheduleType, items.ScheduleTime, items.StockItemDBID " +
			"FROM shippingdetails RIGHT JOIN (sellingstatus RIGHT JOIN (listingdetails RIGHT JOIN items ON listingdetails.ID = items.ListingDetailsDBID) ON sellingstatus.ID = items.SellingStatusDBID) ON shippingdetails.ID = items.ShippingDetailsDBID;";

		/// <summary>
		/// Vw_Transactions gains StockItemDBID after Archived. The joins are unchanged.
		/// </summary>
		private const string SQL_1028_Create_VwTransactions = 
			"CREATE VIEW Vw_Transactions AS " +
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name, transactions.Fee, transactions.ListingFee, transactions.CostPrice, transactions.FeedbackLeft, transactions.FeedbackReceived, transactions.SourceType, transactions.Archived, transactions.StockItemDBID " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId;";
		#endregion

		#region Constants for 1029
		/// <summary>
		/// Vw_Transactions gains VatPercent as the last column.
		/// </summary>
		private const string SQL_1029_Create_VwTransactions = 
			"CREATE VIEW Vw_Transactions AS " +
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name, transactions.Fee, transactions.ListingFee, transactions.CostPrice, transactions.FeedbackLeft, transactions.FeedbackReceived, transactions.SourceType, transactions.Archived, transactions.StockItemDBID, transactions.VatPercent " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId;";
		#endregion

		#region Constants for 1030
		/// <summary>
		/// Vw_Items gains OrgItemDbId and RelistedItemDbId, which link an item to its source and
		/// relisted copies by database ID.
		/// </summary>
		private const string SQL_1029_Create_VwItems = 
			"CREATE VIEW Vw_Items AS " +
			"SELECT items.ItemID, items.Title, items.BuyItNowPrice, sellingstatus.CurrentPrice, listingdetails.EndTime, items.Duration, items.Quantity, sellingstatus.QuantitySold, 0 AS AdditionalShippingCosts, sellingstatus.ConvertedCurrentPrice, items.Country, listingdetails.StartTime, items.ID, items.DbItemStatus, items.ErrorMessage, items.ListingFee, items.CurrencyCode, items.EnvironmentID, items.DbUserID, items.SiteID, items.ListingType, sellingstatus.BidCount, shippingdetails.ApplyShippingDiscount, items.WatchCount, items.Archived, items.Flag, items.ScheduleType, items.ScheduleTime, items.StockItemDBID, items.OrgItemDbId, items.RelistedItemDbId " +
			"FROM shippingdetails RIGHT JOIN (sellingstatus RIGHT JOIN (listingdetails RIGHT JOIN items ON listingdetails.ID = items.ListingDetailsDBID) ON sellingstatus.ID = items.SellingStatusDBID) ON shippingdetails.ID = items.ShippingDetailsDBID;";
		
		/// <summary>
		/// Vw_Transactions gains Variant after VATPercent. The join structure is the same as in
		/// every earlier version of this view.
		/// </summary>
		private const string SQL_1030_Create_VwTransactions = 
			"CREATE VIEW Vw_Transactions AS " +
			"SELECT transactions.ID, transactions.DbItemID, transactions.TransactionID, transactions.ItemID, transactions.ItemTitle, transactions.QuantityPurchased, ebayuser.UserID, transactions.AmountPaid, transactions.AdjustAmount, transactions.CurrencyCode, transactions.CreatedDate, transactions.DbUserID, transactions.EnvironmentID, transactions.SiteID, transactions.TransactionPrice, apOrderTransactionsMapping.ApAppOrderId AS OrderDbID, ebayuser.Email, address.Name, transactions.Fee, transactions.ListingFee, transactions.CostPrice, transactions.FeedbackLeft, transactions.FeedbackReceived, transactions.SourceType, transactions.Archived, transactions.StockItemDBID, transactions.VATPercent, transactions.Variant " +
			"FROM (ebayuser RIGHT JOIN (address RIGHT JOIN transactions ON address.ID = transactions.ShippingAddressID) ON ebayuser.ID = transactions.BuyerDBID) LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON transactions.ID = apOrderTransactionsMapping.AppSaleId; ";

		/// <summary>
		/// Same filter as SQL_1022_Create_Vw_TransactionsWithoutGivenFeedback with the two
		/// conditions reordered, which does not change the result. apOrders.AppShipped is appended
		/// and is null for unmapped transactions.
		/// </summary>
		private const string SQL_1030_Create_Vw_TransactionsWithoutGivenFeedback = 
			"CREATE VIEW Vw_TransactionsWithoutGivenFeedback AS " + 
			"SELECT Transactions.ID, Transactions.ItemID, Transactions.TransactionID, Transactions.ItemTitle, Transactions.CreatedDate, apOrderTransactionsMapping.ApAppOrderId, apOrders.OrderNr, apOrders.TotalCost, apOrders.AmountPaid, apOrders.AppPaid, Transactions.EnvironmentID, Transactions.SiteID, apOrders.BuyerUserId, Transactions.DbUserID, Transactions.FeedbackLeft, Transactions.FeedbackReceived, apOrders.AppShipped " + 
			"FROM Transactions LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON Transactions.ID = apOrderTransactionsMapping.AppSaleId " +
			"WHERE (((Transactions.FeedbackLeft)<=0 Or (Transactions.FeedbackLeft) Is Null) AND ((Exists (SELECT AppFeedbackId FROM Feedbacks WHERE Feedbacks.ItemId = Transactions.ItemId AND Feedbacks.TransactionId = Transactions.TransactionId AND FeedbackRole =0))=False)); ";
		#endregion

		#region SQl for 1031
		/// <summary>
		/// Constrains apOrders.BillingAddressDBID to existing address IDs. The ALTER fails while
		/// any order holds a non-null value with no matching address.
		/// </summary>
		private const string SQL_1030_AddFkApOrders_BillingAddress = 
			"ALTER TABLE apOrders ADD CONSTRAINT FK_BillingAddress FOREIGN KEY (BillingAddressDBID) REFERENCES address (ID);";
		#endregion

		#region SQL for 1032
		/// <summary>
		/// Reads Email from apOrders instead of ebayuser. apOrders.Email must therefore be filled,
		/// as SQL_1032_UpdateOrderEmailAddress does, or the column shows the order's own stored
		/// value.
		/// </summary>
		private const string SQL_1032_Create_VwExtOrderList = 
			"CREATE VIEW Vw_ExtOrderList AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, apOrders.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent, ebayuser.FeedbackRatingStar, apOrders.TotalShippingHanldingCost, shippingdetails.ApplyShippingDiscount, shippingdetails.SalesTaxAmount, apOrders.AdjustmentAmount, apOrders.AppLastRemind, apOrders.AppShippingDiscountOption, apOrders.AppNoAutoUpdate, apOrders.AppNotes " +
			"FROM shippingdetails RIGHT JOIN (ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID = apOrders.ShippingAddressID) ON ebayuser.ID = apOrders.BuyerDbID) ON shippingdetails.ID = apOrders.ShippingDetailsID;";

		/// <summary>
		/// Vw_Orders now takes Email from apOrders. ebayuser stays in the join but contributes no
		/// selected column.
		/// </summary>
		private const string SQL_1032_Create_Vw_Orders = 
			"CREATE VIEW Vw_Orders AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, apOrders.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent " +
			"FROM ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID=apOrders.ShippingAddressID) ON ebayuser.ID=apOrders.BuyerDbID;";

		/// <summary>
		/// Copies each buyer's Email into every order whose BuyerDbID matches that buyer. The INNER
		/// JOIN leaves orders with no matching ebayuser row untouched, and rerunning the statement
		/// overwrites any email changed on the order since.
		/// </summary>
		private const string SQL_1032_UpdateOrderEmailAddress = 
			"UPDATE ebayuser INNER JOIN apOrders ON ebayuser.ID = apOrders.BuyerDbID SET apOrders.Email = [ebayuser].[Email]; ";
		#endregion

		//for 1.34
		#region UPGRADE SQL 1034
		private const string SQL_1034_Create_VwItems = 
			"CREATE VIEW Vw_Items AS " +
			"SELECT items.ItemID, items.Title, items.BuyItNowPrice, sellingstatus.CurrentPrice, listingdetails.EndTime, items.Duration, items.Quantity, sellingstatus.QuantitySold, 0 AS AdditionalShippingCosts, sellingstatus.ConvertedCurrentPrice, items.Country, listingdetails.StartTime, items.ID, items.DbItemStatus, items.ErrorMessage, items.ListingFee, items.CurrencyCode, items.EnvironmentID, items.DbUserID, items.SiteID, items.ListingType, sellingstatus.BidCount, shippingdetails.ApplyShippingDiscount, items.WatchCount, items.Archived, items.Flag, items.ScheduleType, items.ScheduleTime, items.StockItemDBID, items.OrgItemDbId, items.RelistedItemDbId, StockItem.GroupDBID " +
			"FROM StockItem RIGHT JOIN (shippingdetails RIGHT JOIN (sellingstatus RIGHT JOIN (listingdetails RIGHT JOIN items ON listingdetails.ID = items.ListingDetailsDBID) ON sellingstatus.ID = items.SellingStatusDBID) ON shippingdetails.ID = items.ShippingDetailsDBID) ON StockItem.ID = items.StockItemDBID; ";
		#endregion

		//for 1.35
		#region UPGRADE SQL for 1035
		private const string SQL_1035_Create_VwExtOrderList = 
			"CREATE VIEW Vw_ExtOrderList AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, apOrders.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent, ebayuser.FeedbackRatingStar, apOrders.TotalShippingHanldingCost, shippingdetails.ApplyShippingDiscount, shippingdetails.SalesTaxAmount, apOrders.AdjustmentAmount, apOrders.AppLastRemind, apOrders.AppShippingDiscountOption, apOrders.AppNoAutoUpdate, \"\" as AppNotes" +
			" FROM shippingdetails RIGHT JOIN (ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID = apOrders.ShippingAddressID) ON ebayuser.ID = apOrders.BuyerDbID) ON shippingdetails.ID = apOrders.ShippingDetailsID; ";
		#endregion

		#region UPGRADE SQL for 1.38
		/// <summary>
		/// Creates the filtered view under the shorter name Vw_TransactionsWithoutGivenFb. Its
		/// definition is the same as the 1030 text, so both names can exist side by side.
		/// </summary>
		private const string SQL_1038_Create_Vw_TransactionsWithoutGivenFeedback = 
			"CREATE VIEW Vw_TransactionsWithoutGivenFb AS " + 
			"SELECT Transactions.ID, Transactions.ItemID, Transactions.TransactionID, Transactions.ItemTitle, Transactions.CreatedDate, apOrderTransactionsMapping.ApAppOrderId, apOrders.OrderNr, apOrders.TotalCost, apOrders.AmountPaid, apOrders.AppPaid, Transactions.EnvironmentID, Transactions.SiteID, apOrders.BuyerUserId, Transactions.DbUserID, Transactions.FeedbackLeft, Transactions.FeedbackReceived, apOrders.AppShipped " + 
			"FROM Transactions LEFT JOIN (apOrders RIGHT JOIN apOrderTransactionsMapping ON apOrders.ID = apOrderTransactionsMapping.ApAppOrderId) ON Transactions.ID = apOrderTransactionsMapping.AppSaleId " +
			"WHERE (((Transactions.FeedbackLeft)<=0 Or (Transactions.FeedbackLeft) Is Null) AND ((Exists (SELECT AppFeedbackId FROM Feedbacks WHERE Feedbacks.ItemId = Transactions.ItemId AND Feedbacks.TransactionId = Transactions.TransactionId AND FeedbackRole =0))=False)); ";

		/// <summary>
		/// Depends on Vw_TransactionsWithoutGivenFb by name, so
		/// SQL_1038_Create_Vw_TransactionsWithoutGivenFeedback must run first. The AppSaleId join
		/// has the same one-row-per-feedback behaviour as the older Ex view.
		/// </summary>
		private const string SQL_1038_Create_Vw_TransactionsWithoutGivenFeedbackEx = 
			"CREATE VIEW Vw_TransactionsWithoutGivenFbEx AS " +
			"SELECT Vw_TransactionsWithoutGivenFb.*, Feedbacks.AppFeedbackId AS BuyerAppFeedbackId, Feedbacks.FeedbackRole AS BuyerFeedbackRole, Feedbacks.CommentText AS BuyerCommentText, Feedbacks.CommentType AS BuyerCommentType, Feedbacks.CommentingUserId AS BuyerCommentingUserId, Feedbacks.Followup AS BuyerFollowup, Feedbacks.Response AS BuyerResponse, Feedbacks.TimeOfComment AS BuyerTimeOfComment " +
			"FROM Vw_TransactionsWithoutGivenFb LEFT JOIN Feedbacks ON Vw_TransactionsWithoutGivenFb.ID = Feedbacks.AppSaleId; ";
		
		/// <summary>
		/// AppNotes is cut to its first 100 characters; for example, a 250-character note shows
		/// only the first 100, and a null note stays null. This replaces the 1035 text, which
		/// returned an empty string for AppNotes.
		/// </summary>
		private const string SQL_1038_Create_VwExtOrderList = 
			"CREATE VIEW Vw_ExtOrderList AS " +
			"SELECT apOrders.ID, apOrders.BuyerUserId, apOrders.AmountPaid, apOrders.ShippingCost, apOrders.SubTotal, apOrders.TotalCost, apOrders.OrderTime, apOrders.AppShippingDate, apOrders.OrderCurrency, apOrders.OrderStatus, apOrders.EnvID, apOrders.DbUserID, apOrders.AppOrderConfirmationSent, apOrders.AppPaymentConfirmationSent, apOrders.AppShippingConfirmationSent, apOrders.AppReminderLevel, apOrders.AppPaid, apOrders.AppShipped, (SELECT COUNT(*) FROM apOrderTransactionsMapping WHERE apOrders.ID =  apOrderTransactionsMapping.ApAppOrderId) AS SalesCount, apOrders.AppPaymentReceived, apOrders.AppOrderProcessingState, apOrders.AppReview, apOrders.Approved, apOrders.OrderNr, apOrders.AppError, address.Name, apOrders.Email, apOrders.Summary, apOrders.Archived, apOrders.Flag, apOrders.AppFeedbackReminderSent, ebayuser.FeedbackRatingStar, apOrders.TotalShippingHanldingCost, shippingdetails.ApplyShippingDiscount, shippingdetails.SalesTaxAmount, apOrders.AdjustmentAmount, apOrders.AppLastRemind, apOrders.AppShippingDiscountOption, apOrders.AppNoAutoUpdate, LEFT( apOrders.AppNotes, 100) AS AppNotes " +
			" FROM shippingdetails RIGHT JOIN (ebayuser RIGHT JOIN (address RIGHT JOIN apOrders ON address.ID = apOrders.ShippingAddressID) ON ebayuser.ID = apOrders.BuyerDbID) ON shippingdetails.ID = apOrders.ShippingDetailsID; ";
		#endregion

		#region UPGRADE SQL for 1.44
		private string SQL_1030_Create_Vw_ImagesForUpload;
		#endregion

/// <summary>
/// These helpers receive both the connection and its open transaction. In OleDb, a command run on a
/// connection with a pending local transaction must have its Transaction set to that transaction.
/// </summary>
private void CreateTable_MemberMessage(OleDbConnection conn, OleDbTransaction trans) {}
private void CreateTables_StockItems(OleDbConnection conn, OleDbTransaction trans) {}
		private void CreateTables_StockItemDetails(OleDbConnection conn, OleDbTransaction trans) {}
		private void CreateTables_CategoryFeatures(OleDbConnection conn, OleDbTransaction trans) {}
		public DbUpgradeAccess(string x_ConnectionString) : base(null) {}
		protected override void TestDBConnection() {}
		protected override Object GetSetting(IDbConnection con, string x_Key) {return null;}
		/// <summary>
		/// First of the per-version step overrides. By name, the SQL_1021 constants sit beside this
		/// step, and each later step moves the version number up by one.
		/// </summary>
		protected override void UpgradeDB_1020_To_1021() {}
		protected override void UpgradeDB_1021_To_1022() {}
		protected override void UpgradeDB_1022_To_1023() {}
		protected override void UpgradeDB_1023_To_1024() {}
		protected override void UpgradeDB_1024_To_1025() {}
		protected override void UpgradeDB_1025_To_1026() {}
		protected override void UpgradeDB_1026_To_1027() {}
		protected override void UpgradeDB_1027_To_1028() {}
		protected override void UpgradeDB_1028_To_1029() {}
		protected override void UpgradeDB_1029_To_1030() {}
		/// <summary>
		/// By name, this step is beside the 1031 region, which holds
		/// SQL_1030_AddFkApOrders_BillingAddress.
		/// </summary>
		protected override void UpgradeDB_1030_To_1031() {}
		/// <summary>
		/// The 1032 constants, the email copy and the views that read apOrders.Email, carry this
		/// step's target version in their names.
		/// </summary>
		protected override void UpgradeDB_1031_To_1032() {}
		protected override void UpgradeDB_1032_To_1033() {}
		protected override void UpgradeDB_1033_To_1034() {}
		protected override void UpgradeDB_1034_To_1035() {}
		protected override void UpgradeDB_1035_To_1036() {}
		protected override void UpgradeDB_1036_To_1037() {}
		/// <summary>
		/// The 1038 constants, the shorter-named feedback views and the truncated AppNotes list,
		/// carry this step's target version in their names.
		/// </summary>
		protected override void UpgradeDB_1037_To_1038() {}
		protected override void UpgradeDB_1038_To_1039() {}
		protected override void UpgradeDB_1039_To_1040() {}
		protected override void UpgradeDB_1040_To_1041() {}
		protected override void UpgradeDB_1041_To_1042() {}
		protected override void UpgradeDB_1042_To_1043() {}
		protected override void UpgradeDB_1043_To_1044() {}
		protected override void UpgradeDB_1044_To_1045() {}
		protected override void UpgradeDB_1045_To_1046() {}
		protected override void UpgradeDB_1046_To_1047() {}
		protected override void UpgradeDB_1047_To_1048() {}
		/// <summary>
		/// Carries the 1047 version number in its name. It takes x_IgnoreErrors as its only input
		/// and returns an int.
		/// </summary>
		private int UpdateShipToLocationsFromShippingRegions_1047(bool x_IgnoreErrors) {return 0;}
		/// <summary>
		/// Internal rather than private, so other types in the same assembly can call it. It takes
		/// the caller's connection and transaction, so the same OleDb transaction rule applies.
		/// </summary>
		internal void Modify_1036_UpdateItemPictureDetails(OleDbConnection conn, OleDbTransaction trans) {}
	}
}
