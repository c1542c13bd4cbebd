using System;
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

// The older configuration and stock layer StockItemImportOptionsEditor reads, mapped onto the
// configuration and stock data the program has.

namespace ElviZa.Config.Global
{
    /// <summary>
    /// The configuration the stock item import options editor reads: the eBay sites, the stored
    /// settings by name and the eBay picture service.
    /// </summary>
    public static class ConfigurationManager
    {
        private static readonly Dictionary<ConfigSettingNames, object> _Settings = new Dictionary<ConfigSettingNames, object>();

        /// <summary>
        /// The eBay sites of the session (its site manager's selected sites); none without a session.
        /// </summary>
        public static EbaySiteItemCollection GetSites()
        {
            var esm = ElviZa.Web.GlobalApp.SessionManager;
            if ((esm == null) || (esm.SiteMgr == null) || (esm.SiteMgr.SelectedSites == null))
                return new EbaySiteItemCollection();
            return esm.SiteMgr.SelectedSites;
        }

        /// <summary>
        /// The setting of the name, held for the running program; the program stores the stock
        /// item import options nowhere else, so the first read holds new options.
        /// </summary>
        public static object ReadSetting(ConfigSettingNames x_Name)
        {
            lock (_Settings)
            {
                object setting;
                if (!_Settings.TryGetValue(x_Name, out setting))
                {
                    setting = new Data.StockItemImportOptions();
                    _Settings[x_Name] = setting;
                }
                return setting;
            }
        }

        /// <summary>
        /// The configured eBay picture service: none, as the program chooses the picture service
        /// per item (PictureServiceTypeCode) and keeps no program-wide one.
        /// </summary>
        public static object GetEbayPictureService()
        {
            return null;
        }
    }
}

namespace ElviZa.Config
{
    /// <summary>
    /// Names of the settings ConfigurationManager.ReadSetting reads.
    /// </summary>
    public enum ConfigSettingNames
    {
        StockItemImportOptions
    }
}

namespace ElviZa.Controls
{
    /// <summary>
    /// Comparisons of the older editors, used by StockItemImportOptionsEditor.
    /// </summary>
    public static class ConvertUtils
    {
        public static int Compare(SiteCodeType x_Site1, SiteCodeType x_Site2)
        {
            return ((int)x_Site1).CompareTo((int)x_Site2);
        }
    }

    /// <summary>
    /// Started when a picture option is turned on while no eBay picture service is configured.
    /// Nothing in the program sets up a program-wide picture service, so it has nothing to recover.
    /// </summary>
    public class RecoverPictureServiceWorker
    {
        public void Start()
        {
        }
    }
}

namespace ElviZa.Entity.Classes
{
    /// <summary>
    /// A stock of the import's stock list: this DAL's stock (StockEntity) under its name.
    /// </summary>
    public class BdfcStock
    {
        public BdfcStock(StockEntity x_Stock)
        {
            Stock = x_Stock;
        }

        public StockEntity Stock { get; private set; }

        public string StockName
        {
            get { return Stock.Name; }
        }

        /// <summary>
        /// This DAL keeps stocks for no particular site: each stands under the import's site
        /// (StockItemImportOptions.DefaultSite).
        /// </summary>
        public SiteCodeType SiteCode
        {
            get { return new ElviZa.Config.Data.StockItemImportOptions().DefaultSite; }
        }

        public override string ToString()
        {
            return StockName;
        }
    }
}

namespace ElviZa.Entity.Collections
{
    public class BdfcStockCollection : List<ElviZa.Entity.Classes.BdfcStock>
    {
    }
}

namespace ElviZa.Data.AdmReadings
{
    /// <summary>
    /// Reads the stocks for the import's stock list.
    /// </summary>
    public static class BdfcStockRead
    {
        /// <summary>
        /// The stocks of the database in their sort order.
        /// </summary>
        public static ElviZa.Entity.Collections.BdfcStockCollection GetAll()
        {
            var stocks = new EntityCollection<StockEntity>();
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(stocks, null, 0, new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression(StockFields.SortOrder | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Ascending));
            }
            var result = new ElviZa.Entity.Collections.BdfcStockCollection();
            foreach (StockEntity stock in stocks)
                result.Add(new ElviZa.Entity.Classes.BdfcStock(stock));
            return result;
        }
    }
}
