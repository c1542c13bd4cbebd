/*
 * Keeps, for each grid or table, a static array of column names that start out hidden, and the
 * static constructor fills every array once, before any of these fields is first read. Each list
 * draws on two sources: string members of the matching ...Columns classes, and member names of the
 * ...FieldIndex enums turned into text with ToString. Enum ToString returns the member's
 * identifier, so renaming a FieldIndex member also renames the entry here, while a Columns string
 * keeps its own text. All fields are public, static and writable, so other code can swap a whole
 * list after start-up.
 */
using ElviZa.DAL;
using ElviZa.Helpers;

namespace ElviZa.Helpers
{
  public partial class DefaultHiddenColumns
  {
    // We store them as strings since we need 'context specific' default hidden columns
    // ... so that we can see more specific column names for example

    // Those default hidden columns will not be shown on the very first load
    // ... so do NOT declare columns here that are considered a 'default VISIBLE' column
    // ... or your want to 'remember their current state of visibility' on very first load.
    public static string[] VwItems;
    /// <summary>
    /// Hidden names for the transactions view: four string members of VwTransactionsColumns, plus
    /// PaidTime and ShippedTime, which come from VwTransactionsFieldIndex as enum member names.
    /// </summary>
    public static string[] VwTransactions;
    /// <summary>
    /// The only list built wholly from a Columns class, so none of its entries follow enum renames.
    /// Note that the class is VwFeedbackColumns (singular) while this field is plural.
    /// </summary>
    public static string[] VwFeedbacks;
    /// <summary>
    /// Orders view list: Archived, Flag and Iok come from VwOrdersColumns, and the remaining seven
    /// come from VwOrdersFieldIndex. PaidTime and ShippedTime appear here as well as in
    /// VwTransactions, but each is taken from its own view's enum.
    /// </summary>
    public static string[] VwOrders;
    /// <summary>
    /// Hidden names for the extended order list, taken only from VwExtOrderListFieldIndex.
    /// </summary>
    public static string[] VwExtOrderList;
    /// <summary>
    /// The largest list, for the transactions table. Its string members come from
    /// TransactionColumns (singular), and the rest are TransactionsFieldIndex names grouped by
    /// topic: totals, ids, PaisaPay details, invoice and package numbers, payment dates and tax
    /// amounts, ending with the WfExtOrderID entry.
    /// </summary>
    public static string[] Transactions;
    /// <summary>
    /// Hidden payment columns. Despite the field name, every entry comes from ApPaymentsFieldIndex.
    /// </summary>
    public static string[] Payments;
    /// <summary>
    /// Stock items view: Color and Manufacturer come from VwStockItemsColumns, and the rest are
    /// VwStockItemsFieldIndex names covering prices, dimensions with their units, quantities and
    /// the Allow... payment flags.
    /// </summary>
    public static string[] VwStockItems;
    /// <summary>
    /// Users view: Email is a VwEbayUsersColumns string, and the other six entries are
    /// VwEbayUsersFieldIndex member names.
    /// </summary>
    public static string[] VwEbayUsers;
    /// <summary>
    /// Address grid list, filled only from AddressFieldIndex member names, including the key
    /// columns AddressId and ParentAddressId.
    /// </summary>
    public static string[] Address;
    /// <summary>
    /// Mixes three unrelated sources: UserID from VwEbayUsersFieldIndex, ExtId from
    /// StockItemIdentifiersColumns, and StockItemDBID and SKU from VwStockItemsColumns. A change to
    /// the users or stock items definitions therefore also changes this list.
    /// </summary>
    public static string[] StockItemsIdentifiers;
    /// <summary>
    /// Mail outbox list: Sender comes from MailOutboxColumns, followed by ten MailOutboxFieldIndex
    /// names such as Id, Subject and TemplateCode.
    /// </summary>
    public static string[] MailOutbox;

    // Default hidden columns Constructor 
    static DefaultHiddenColumns()
    {
      // ViewItems
      VwItems = new string[] {
        VwItemsColumns.Flag,
        VwItemsColumns.Archived, 
        VwItemsColumns.ScheduleTime,
        VwItemsColumns.ScheduleType,
        VwItemsColumns.StockItemDBID,
        VwItemsFieldIndex.MyeBaySite.ToString(),
        VwItemsFieldIndex.Site.ToString(),
        VwItemsFieldIndex.CategoryIdPath.ToString(),
        VwItemsFieldIndex.StartPrice.ToString(),
        VwItemsFieldIndex.ReservePrice.ToString(), 
        VwItemsFieldIndex.AverageRating.ToString(),
        VwItemsFieldIndex.ColourScheme.ToString(), 
        VwItemsFieldIndex.ModifyTime.ToString(), 
        VwItemsFieldIndex.ManualPayPPEmailAddress.ToString(), 
        VwItemsFieldIndex.DescriptionTemplate.ToString(),
        VwItemsFieldIndex.UserID.ToString(),
        VwItemsFieldIndex.QuantityAvailable.ToString(),
        VwItemsFieldIndex.QuantitySold.ToString(),
        VwItemsFieldIndex.QuantitySoldInternal.ToString(),
        VwItemsFieldIndex.QuantityVariation.ToString(),
        VwItemsFieldIndex.OutOfStockControl.ToString()
      };

      //VwTransactions
      VwTransactions = new string[] { 
        VwTransactionsColumns.FeedbackLeft,
        VwTransactionsColumns.FeedbackReceived,
        VwTransactionsColumns.Archived,
        VwTransactionsColumns.StockItemDBID,
        VwTransactionsFieldIndex.PaidTime.ToString(),
        VwTransactionsFieldIndex.ShippedTime.ToString()};

      // VwFeedbacks
      VwFeedbacks = new string[] { 
        VwFeedbackColumns.RawCommentType,
        VwFeedbackColumns.RawRating,
        VwFeedbackColumns.Replied, 
        VwFeedbackColumns.RepliedText,        
        VwFeedbackColumns.ModifyTime,
        VwFeedbackColumns.ManualSellerFeedBack,
        VwFeedbackColumns.ManualBuyerFeedBack,
        VwFeedbackColumns.BuyerFeedbackModified,
        VwFeedbackColumns.OtherCommentType
      };

      // VwOrders
      VwOrders = new string[] { 
        VwOrdersColumns.Archived,
        VwOrdersColumns.Flag,
        VwOrdersColumns.Iok,
        VwOrdersFieldIndex.PaidTime.ToString(),
        VwOrdersFieldIndex.ShippedTime.ToString(),
        VwOrdersFieldIndex.Site.ToString(),
        VwOrdersFieldIndex.Country.ToString(),
        VwOrdersFieldIndex.PaymentMethod.ToString(),
        VwOrdersFieldIndex.ShippingMethod.ToString(),
        VwOrdersFieldIndex.ExtendedOrderID.ToString(),        
      };

      // Each entry is the text of the enum member's identifier; for example,
      // VwExtOrderListFieldIndex.Zip.ToString() yields "Zip", so the hidden name is exactly "Zip".
      VwExtOrderList = new string[] {     
         VwExtOrderListFieldIndex.City.ToString(),
         VwExtOrderListFieldIndex.State.ToString(),
         VwExtOrderListFieldIndex.AddressLine1.ToString(),
         VwExtOrderListFieldIndex.AddressLine2.ToString(),
         VwExtOrderListFieldIndex.Name.ToString(),
         VwExtOrderListFieldIndex.Zip.ToString(),
         VwExtOrderListFieldIndex.Country.ToString(),
         VwExtOrderListFieldIndex.Flag.ToString(),
         VwExtOrderListFieldIndex.ModifyTime.ToString(),
         VwExtOrderListFieldIndex.Inkasso.ToString(),
        VwExtOrderListFieldIndex.OrderStatus.ToString(),
        VwExtOrderListFieldIndex.Email.ToString(),
        VwExtOrderListFieldIndex.Notes.ToString(),
        VwExtOrderListFieldIndex.Shipment.ToString(),
        VwExtOrderListFieldIndex.ShipmentBulkID.ToString(),
        VwExtOrderListFieldIndex.Currency.ToString(),
        VwExtOrderListFieldIndex.Country.ToString(),
        VwExtOrderListFieldIndex.Currency.ToString(),
        VwExtOrderListFieldIndex.Tax.ToString(),
        VwExtOrderListFieldIndex.Discount.ToString(),
        VwExtOrderListFieldIndex.TotalWeightUnit.ToString(),
        VwExtOrderListFieldIndex.TotalWeight.ToString()
      };


      // Transactions
      Transactions = new string[] { 
        TransactionColumns.ListingFee,
        TransactionColumns.CostPrice,        
        TransactionColumns.FeedbackLeft,
        TransactionColumns.FeedbackReceived,
        TransactionColumns.SourceType,
        TransactionColumns.Archived,
        
        TransactionsFieldIndex.FixedPriceItemTotal.ToString(),
        TransactionsFieldIndex.VatTaxSum.ToString(),
        TransactionsFieldIndex.FixedPriceItemSubTotal.ToString(),
        TransactionsFieldIndex.FixedPriceItemShipTotal.ToString(),
        TransactionsFieldIndex.FixedPriceItemShakkenGefKosten.ToString(),

        TransactionsFieldIndex.StockItemDBID.ToString(),
        TransactionsFieldIndex.ExtId.ToString(),
        TransactionsFieldIndex.PriceIndex.ToString(),

        TransactionsFieldIndex.ExtendedOrderID.ToString(),
        TransactionsFieldIndex.Payed.ToString(),
        TransactionsFieldIndex.Shipped.ToString(),
        TransactionsFieldIndex.FeedbackText.ToString(),

        TransactionsFieldIndex.GbpPrice.ToString(),
        TransactionsFieldIndex.PayPalEmailAddress.ToString(),

        TransactionsFieldIndex.PaisaPayPaisaPayId.ToString(),
        TransactionsFieldIndex.PaisaPayTransactionId.ToString(),
        TransactionsFieldIndex.PaisaPayLoginName.ToString(),
        TransactionsFieldIndex.PaisaPayStatus.ToString(),
        TransactionsFieldIndex.PaisaPayBankName.ToString(),
        TransactionsFieldIndex.PaisaPayEnterpriseId.ToString(),
        TransactionsFieldIndex.PaisaPayEnterpriseName.ToString(),
        TransactionsFieldIndex.PaisaPayErrorInfo.ToString(),

        TransactionsFieldIndex.PackageNo.ToString(),
        TransactionsFieldIndex.InvoiceNo.ToString(),

        TransactionsFieldIndex.TransportInsurance.ToString(),
        TransactionsFieldIndex.StockItemDBID.ToString(),

        TransactionsFieldIndex.FeedbackLeft.ToString(),
        TransactionsFieldIndex.AlwaysFeedback.ToString(),
        TransactionsFieldIndex.Notes.ToString(),
        TransactionsFieldIndex.NewsletterSubscription.ToString(),

        TransactionsFieldIndex.PayDueDate.ToString(),
        TransactionsFieldIndex.PayDate.ToString(),

        TransactionsFieldIndex.MwStAmount.ToString(),
        TransactionsFieldIndex.MwStAmountInEur.ToString(),
        TransactionsFieldIndex.UserID.ToString(),
        TransactionsFieldIndex.Email.ToString(),

        // Woo
        TransactionsFieldIndex.WfExtOrderID.ToString()

        };


      // Only ApPaymentsFieldIndex member names are used, so this array holds identifier text such
      // as "Tip" and "Portos".
      Payments = new string[] { 
           ApPaymentsFieldIndex.PaidCurrencyId.ToString(),
        ApPaymentsFieldIndex.BuchungsReferenz.ToString(),
        ApPaymentsFieldIndex.OtherPartyAccountNumber.ToString(),
        ApPaymentsFieldIndex.OtherPartyBankName.ToString(),
        ApPaymentsFieldIndex.OtherPartyBankCode.ToString(),
        ApPaymentsFieldIndex.NetExchangedAmount.ToString(),
        ApPaymentsFieldIndex.Skontosatze.ToString(),
        ApPaymentsFieldIndex.Skontozahlungssatz.ToString(),
        ApPaymentsFieldIndex.Skontoratio.ToString(),
        ApPaymentsFieldIndex.Skontobetrag.ToString(),
        ApPaymentsFieldIndex.Tip.ToString(),        
        ApPaymentsFieldIndex.Trinkgeld.ToString(),        
        ApPaymentsFieldIndex.Versanduren.ToString(),        
        ApPaymentsFieldIndex.Taxen.ToString(),
        ApPaymentsFieldIndex.Portos.ToString()    
      };



      // VwStockItems
      VwStockItems = new string[] { 
        VwStockItemsColumns.Color,         
        VwStockItemsColumns.Manufacturer,         
        VwStockItemsFieldIndex.GbpPurchasePrice.ToString(),        
        VwStockItemsFieldIndex.GbpSellingPrice.ToString(),        
        VwStockItemsFieldIndex.GbpTotalEBayFees.ToString(),        
        VwStockItemsFieldIndex.Height.ToString(),        
        VwStockItemsFieldIndex.HeightUnit.ToString(),        
        VwStockItemsFieldIndex.Length.ToString(),
        VwStockItemsFieldIndex.LengthUnit.ToString(),        
        VwStockItemsFieldIndex.Width.ToString(),   
        VwStockItemsFieldIndex.WidthUnit.ToString(),        
        VwStockItemsFieldIndex.PackageType.ToString(),        
        VwStockItemsFieldIndex.PurchaseCurrency.ToString(),        
        VwStockItemsFieldIndex.StockBookNo.ToString(),        
        VwStockItemsFieldIndex.SupplierId.ToString(),        
        VwStockItemsFieldIndex.Weight.ToString(),
        VwStockItemsFieldIndex.PurchaseCurrencyId.ToString(),        
        VwStockItemsFieldIndex.ModifyTime.ToString(),        
        VwStockItemsFieldIndex.PurchaseCurrencyId.ToString(),        
        VwStockItemsFieldIndex.Forwarding.ToString(),        
        VwStockItemsFieldIndex.StockAmountTotal.ToString(),        
        VwStockItemsFieldIndex.QuantityAvailable.ToString(),        
        VwStockItemsFieldIndex.QuantitySold.ToString(),        
        VwStockItemsFieldIndex.QuantitySoldInternal.ToString(),        
        VwStockItemsFieldIndex.QuantityToSell.ToString(),        
        VwStockItemsFieldIndex.OutOfStockControl.ToString(),        
        VwStockItemsFieldIndex.AllowPayPal.ToString(),        
        VwStockItemsFieldIndex.AllowInvoice.ToString(),        
        VwStockItemsFieldIndex.AllowNonPayPal.ToString(),        
        VwStockItemsFieldIndex.AllowCashOnPickup.ToString(),        
    };


      // EBayUsers
      VwEbayUsers = new string[] { 
        VwEbayUsersColumns.Email,      
       
        VwEbayUsersFieldIndex.Country.ToString(),
        VwEbayUsersFieldIndex.PhoneNumber.ToString(),
        VwEbayUsersFieldIndex.Street2.ToString(),
        
        VwEbayUsersFieldIndex.CompleteStatus.ToString(),
        VwEbayUsersFieldIndex.Website.ToString(),
        VwEbayUsersFieldIndex.RegistrationDate.ToString(),
      };

      // Address
      Address = new string[] { 

        AddressFieldIndex.AddressFormat.ToString(),

        AddressFieldIndex.AddressId.ToString(),
        AddressFieldIndex.AddressLine1.ToString(),
        AddressFieldIndex.AddressLine2.ToString(),
        AddressFieldIndex.BirthDate.ToString(),
        AddressFieldIndex.BPGender.ToString(),
        AddressFieldIndex.City.ToString(),
        AddressFieldIndex.Company.ToString(),
        AddressFieldIndex.Country.ToString(),
        AddressFieldIndex.DateOfBirth.ToString(),
        AddressFieldIndex.Fax.ToString(),
        AddressFieldIndex.Gender.ToString(),
        AddressFieldIndex.MobilPhone.ToString(),
        AddressFieldIndex.Name.ToString(),
        AddressFieldIndex.Note.ToString(),
        AddressFieldIndex.ParentAddressId.ToString(),
        AddressFieldIndex.PhoneNumber.ToString(),
        AddressFieldIndex.PostNummerstelle.ToString(),
        AddressFieldIndex.VatIn.ToString(),
        AddressFieldIndex.Ru1.ToString(),
        AddressFieldIndex.ShippingPhoneNumber.ToString(),
        AddressFieldIndex.State.ToString(),
      };


      // StockItemsIdentifiers
      StockItemsIdentifiers = new string[] { 
        VwEbayUsersFieldIndex.UserID.ToString(),
        StockItemIdentifiersColumns.ExtId,
        VwStockItemsColumns.StockItemDBID,
        VwStockItemsColumns.SKU,

      };

      // MailOutbox
      MailOutbox = new string[] { 
        MailOutboxColumns.Sender,
        
        MailOutboxFieldIndex.BodyFormat.ToString(),
        MailOutboxFieldIndex.MessageFormatCodePage.ToString(),
        MailOutboxFieldIndex.MessageFormatNegativView.ToString(),        
        MailOutboxFieldIndex.Id.ToString(),
        MailOutboxFieldIndex.MessageSource.ToString(),
        MailOutboxFieldIndex.Subject.ToString(),
        MailOutboxFieldIndex.BodyContentId.ToString(),
        MailOutboxFieldIndex.SubjectContentId.ToString(),
        MailOutboxFieldIndex.TemplateCode.ToString(),
        MailOutboxFieldIndex.TransferEncoding.ToString(),


        };
    }
  }
}
