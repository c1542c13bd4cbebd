using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Demo
{
    /// <summary>
    /// The adapter under its older name; its singleton creates the new orders the demo data fills.
    /// </summary>
    class AuctionStudioDataAccessAdapter : DataAccessAdapter
    {
        private static readonly AuctionStudioDataAccessAdapter _Singleton = new AuctionStudioDataAccessAdapter();

        public static AuctionStudioDataAccessAdapter GetSingleton()
        {
            return _Singleton;
        }

        /// <summary>
        /// A new order document of the company's environment and seller, without buyer, with an empty billing address.
        /// </summary>
        public ApOrdersEntity CreateApOrder(DataAccessAdapterBase x_Adapter)
        {
            CompanyInfoEntity company = Globals.CompanyAddress;
            return new ApOrdersEntity { DocumentType = (short)ElviZa.Config.DocumentType.Order, EnvID = company.EnvironmentID, DbUserID = company.DbUserDBID, BuyerDbID = 0,
                DateCreated = DateTime.Now, BillingAddress = new AddressEntity { EnvironmentID = company.EnvironmentID } };
        }
    }

    static class TransactionController
    {
        /// <summary>
        /// Saves the order with its address and items (of its environment's home site); its adjustments (in memory) are
        /// written as its AdjustmentAmount.
        /// </summary>
        public static void SaveEntity(ApOrdersEntity x_Order, DataAccessAdapterBase x_Adapter, bool x_Refetch)
        {
            var environment = new EnvironmentEntity(x_Order.EnvID);
            x_Adapter.FetchEntity(environment);
            foreach (TransactionsEntity item in x_Order.Transactions)
            {
                item.EnvironmentID = x_Order.EnvID;
                item.SiteID = environment.HomeSiteId;
            }
            x_Order.AdjustmentAmount = x_Order.ApOrderAdjustments.Sum(a => a.Total * a.Quantity);
            x_Adapter.SaveEntity(x_Order, x_Refetch, true);
        }
    }

    static class StockItemSearch
    {
        public static EntityCollection<StockItemEntity> GetStockItems()
        {
            var stockItems = new EntityCollection<StockItemEntity>();
            using (var adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(stockItems, null);
            return stockItems;
        }
    }

    static class StockCodesSearch
    {
        /// <summary>
        /// The stock items' codes, the last modified first.
        /// </summary>
        public static List<string> GetStockCodesbyModificationDate()
        {
            return StockItemSearch.GetStockItems().OrderByDescending(s => s.LastModified).Select(s => s.RefCode).ToList();
        }
    }

    // The bookkeeping model: this database has no tables for accounts and entries, so both stand in memory.
    enum TransactionType
    {
    }

    class TransaktionModel
    {
        public TransactionType Type { get; set; }
        public DateTime Date { get; set; }
        public string TransFrom { get; set; }
        public string TransTo { get; set; }
        public string Comment { get; set; }
        public decimal TransValue { get; set; }
    }

    class AccountInfo
    {
        public string Transaktionstyp { get; set; }
    }

    static class AccountSearch
    {
        public static readonly List<AccountInfo> Accounts = new List<AccountInfo>();

        public static AccountInfo[] GetAccountsInfo()
        {
            return Accounts.ToArray();
        }
    }

    static class FinanceController
    {
        public static readonly List<TransaktionModel> Transaktions = new List<TransaktionModel>();

        public static void AddTransaktion(TransaktionModel x_Transaktion, DataAccessAdapterBase x_Adapter, bool x_Refetch)
        {
            Transaktions.Add(x_Transaktion);
        }
    }
}

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// A reason an order is cancelled or returned: the program's ReturnedOrderReason values, their value as id (in memory,
    /// no table). An order's CancelReason column takes the id.
    /// </summary>
    class CancelReasonEntity
    {
        private static readonly List<CancelReasonEntity> _Reasons = Enum.GetValues(typeof(ElviZa.Config.ReturnedOrderReason)).Cast<int>().Select(v => new CancelReasonEntity { ID = v }).ToList();

        public int ID { get; set; }
        public string ReasonType { get; set; }

        public static List<CancelReasonEntity> FetchList()
        {
            return _Reasons;
        }

        public static implicit operator int(CancelReasonEntity x_Reason)
        {
            return x_Reason.ID;
        }
    }

    static class CountryCodeEntity
    {
        /// <summary>
        /// The name, in the user's language, of the country with the given English name; the given name when no region has it.
        /// </summary>
        public static string GetCountryName(string x_EnglishName)
        {
            RegionInfo region = CultureInfo.GetCultures(CultureTypes.SpecificCultures).Select(c => new RegionInfo(c.Name))
                .FirstOrDefault(r => string.Equals(r.EnglishName, x_EnglishName, StringComparison.OrdinalIgnoreCase));
            return region == null ? x_EnglishName : region.DisplayName;
        }
    }
}

namespace ElviZa.Helpers
{
    public static partial class Globals
    {
        /// <summary>The user's region; its currency is the demo items' currency.</summary>
        public static RegionInfo SelectedLocale => RegionInfo.CurrentRegion;

        /// <summary>The company's address: the first stored company info.</summary>
        public static CompanyInfoEntity CompanyAddress
        {
            get
            {
                var companies = new EntityCollection<CompanyInfoEntity>();
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(companies, null);
                return companies.FirstOrDefault();
            }
        }
    }
}
