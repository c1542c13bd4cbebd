namespace ElviZa.Helpers
{
	/// <summary>
	/// The older generation's column names the hidden-column lists are made of: the field
	/// indexes of its views and tables as enums with the members the lists name (their names are what the lists keep;
	/// this DAL names most of these columns otherwise or has none), and the column-name constants the program's column
	/// classes lack, each value its name (those of VwFeedbackColumns, VwStockItemsColumns and StockItemIdentifiersColumns
	/// in Columns.DefaultHiddenColumns.cs). A listed name that matches no column of a grid hides nothing.
	/// </summary>
	partial class DefaultHiddenColumns
	{
		private enum VwItemsFieldIndex { MyeBaySite, Site, CategoryIdPath, StartPrice, ReservePrice, AverageRating, ColourScheme, ModifyTime, ManualPayPPEmailAddress, DescriptionTemplate, UserID, QuantityAvailable, QuantitySold, QuantitySoldInternal, QuantityVariation, OutOfStockControl }

		private enum VwTransactionsFieldIndex { PaidTime, ShippedTime }

		private enum VwOrdersFieldIndex { PaidTime, ShippedTime, Site, Country, PaymentMethod, ShippingMethod, ExtendedOrderID }

		private enum VwExtOrderListFieldIndex { City, State, AddressLine1, AddressLine2, Name, Zip, Country, Flag, ModifyTime, Inkasso, OrderStatus, Email, Notes, Shipment, ShipmentBulkID, Currency, Tax, Discount, TotalWeightUnit, TotalWeight }

		private enum TransactionsFieldIndex { FixedPriceItemTotal, VatTaxSum, FixedPriceItemSubTotal, FixedPriceItemShipTotal, FixedPriceItemShakkenGefKosten, StockItemDBID, ExtId, PriceIndex, ExtendedOrderID, Payed, Shipped, FeedbackText, GbpPrice, PayPalEmailAddress, PaisaPayPaisaPayId, PaisaPayTransactionId, PaisaPayLoginName, PaisaPayStatus, PaisaPayBankName, PaisaPayEnterpriseId, PaisaPayEnterpriseName, PaisaPayErrorInfo, PackageNo, InvoiceNo, TransportInsurance, FeedbackLeft, AlwaysFeedback, Notes, NewsletterSubscription, PayDueDate, PayDate, MwStAmount, MwStAmountInEur, UserID, Email, WfExtOrderID }

		private enum ApPaymentsFieldIndex { PaidCurrencyId, BuchungsReferenz, OtherPartyAccountNumber, OtherPartyBankName, OtherPartyBankCode, NetExchangedAmount, Skontosatze, Skontozahlungssatz, Skontoratio, Skontobetrag, Tip, Trinkgeld, Versanduren, Taxen, Portos }

		private enum VwStockItemsFieldIndex { GbpPurchasePrice, GbpSellingPrice, GbpTotalEBayFees, Height, HeightUnit, Length, LengthUnit, Width, WidthUnit, PackageType, PurchaseCurrency, StockBookNo, SupplierId, Weight, PurchaseCurrencyId, ModifyTime, Forwarding, StockAmountTotal, QuantityAvailable, QuantitySold, QuantitySoldInternal, QuantityToSell, OutOfStockControl, AllowPayPal, AllowInvoice, AllowNonPayPal, AllowCashOnPickup }

		private enum VwEbayUsersFieldIndex { Country, PhoneNumber, Street2, CompleteStatus, Website, RegistrationDate, UserID }

		private enum AddressFieldIndex { AddressFormat, AddressId, AddressLine1, AddressLine2, BirthDate, BPGender, City, Company, Country, DateOfBirth, Fax, Gender, MobilPhone, Name, Note, ParentAddressId, PhoneNumber, PostNummerstelle, VatIn, Ru1, ShippingPhoneNumber, State }

		private enum MailOutboxFieldIndex { BodyFormat, MessageFormatCodePage, MessageFormatNegativView, Id, MessageSource, Subject, BodyContentId, SubjectContentId, TemplateCode, TransferEncoding }

		private static class MailOutboxColumns
		{
			public const string Sender = "Sender";
		}
	}
}
