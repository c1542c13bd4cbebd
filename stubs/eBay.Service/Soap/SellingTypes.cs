// Stand-in for the eBay .NET SDK (Trading API): request and answer of GetMyeBaySelling.
using System;
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    public class GetMyeBaySellingRequestType : AbstractRequestType
    {
        public ItemListCustomizationType ActiveList { get; set; }
        public ItemListCustomizationType SoldList { get; set; }
        public ItemListCustomizationType UnsoldList { get; set; }
    }
    public class GetMyeBaySellingResponseType : AbstractResponseType
    {
        public PaginatedItemArrayType ActiveList { get; set; }
        public PaginatedOrderTransactionArrayType SoldList { get; set; }
        public PaginatedItemArrayType UnsoldList { get; set; }
    }
    /// <summary>Which list GetMyeBaySelling returns (Include) and which page of it.</summary>
    public class ItemListCustomizationType
    {
        public bool Include { get; set; }
        [XmlIgnore] public bool IncludeSpecified { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class PaginatedItemArrayType
    {
        [XmlArrayItem("Item")] public ItemTypeCollection ItemArray { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    public class PaginatedOrderTransactionArrayType
    {
        [XmlArrayItem("OrderTransaction")] public OrderTransactionTypeCollection OrderTransactionArray { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    /// <summary>A sale of the sold list: one transaction, or an order of several.</summary>
    public partial class OrderTransactionType
    {
        public OrderType Order { get; set; }
        public TransactionType Transaction { get; set; }
    }
    public class GetAccountRequestType : AbstractRequestType
    {
        public string AccountHistorySelection { get; set; } = "BetweenSpecifiedDates";
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public CurrencyCodeType Currency { get; set; }
        [XmlIgnore] public bool CurrencySpecified { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class GetAccountResponseType : AbstractResponseType
    {
        [XmlArrayItem("AccountEntry")] public AccountEntryTypeCollection AccountEntries { get; set; }
        public PaginationResultType PaginationResult { get; set; }
    }
    /// <summary>One booking of the account: its kind, date, amount and the listing (and sale) it belongs to.</summary>
    public partial class AccountEntryType
    {
        public string AccountDetailsEntryType { get; set; }
        public DateTime Date { get; set; }
        public AmountType GrossDetailAmount { get; set; }
        public string ItemID { get; set; }
        public string TransactionID { get; set; }
    }
}
