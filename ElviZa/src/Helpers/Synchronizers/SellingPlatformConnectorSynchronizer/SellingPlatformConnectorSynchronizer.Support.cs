using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;
using ElviZa.Connectors.SellingPlatforms;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Import;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;
using StockItemImportOptions = ElviZa.Config.Data.StockItemImportOptions;

// What SellingPlatformConnectorSynchronizer calls of the older synchronizer base and connector
// interface (the base's adapter, settings row, supported sites, connector-config store and XML
// product import; the connector's paged product loader; the Amazon order retrieval), over this
// generation's base, connector interface and DAL.

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SellingPlatformConnectorSynchronizer
    {
        private DataAccessAdapter _ConnectionString;
        private SynchronizersSyncDataEntity _Entity;

        /// <summary>
        /// Whether the connector needs the shop's URL; kept here, as the connectors of this
        /// generation do not hold it. Set by the constructor, read by RetrieveSales.
        /// </summary>
        public bool UrlRequired { get; private set; }

        /// <summary>
        /// The older base's adapter of the program's database, made on first use.
        /// </summary>
        protected DataAccessAdapter ConnectionString
        {
            get { return _ConnectionString ??= new DataAccessAdapter(); }
        }

        /// <summary>
        /// The older base's settings row of this synchronizer: its sync-data row (a new one while
        /// it has none), read once.
        /// </summary>
        protected SynchronizersSyncDataEntity Entity
        {
            get
            {
                if (_Entity == null)
                {
                    var loader = new SynchronizersSyncDataCollection();
                    loader.GetMulti(SynchronizersSyncDataFields.SynchronizerId == Info.ID, 1);
                    _Entity = loader.Count > 0 ? loader[0] : new SynchronizersSyncDataEntity { SynchronizerId = Info.ID };
                }
                return _Entity;
            }
        }

        /// <summary>
        /// The sites the connector supports; this base keeps their IDs.
        /// </summary>
        protected SellingPlatformSite[] SupportedSites
        {
            set { SupportedSiteIds = value.Select(s => s.ID).ToList(); }
        }

        /// <summary>
        /// Hands the changed connector config back to the connector.
        /// </summary>
        protected void SaveToInstance(SellingPlatformConnectorConfig x_Config)
        {
            _Connector.Config = x_Config;
        }

        /// <summary>
        /// The older base's import of one page of the products XML into the stock items. That
        /// import (the product data set's columns and their mapping to stock items) is not
        /// implemented, so the page is not imported and the status says so.
        /// </summary>
        protected void ImportProduct(StockItemImportOptions x_ImportOptions, object x_Owner, StatusPublisherHelper x_Sph, DataSet x_DsProducts,
            string x_CategoryNameFile, string x_ProductsXml, string x_ProductIdName, bool x_IsLastPage)
        {
            x_Sph.PublishWarning(ElviZa.Base.Localization.Translate("Error.StockItemImport.Failed"));
        }
    }

    /// <summary>
    /// The older connector's paged product loader over this generation's DownloadProductXML: the
    /// offset is the page number, the next offset the next page (0 after the last).
    /// </summary>
    internal static class SpcConnectorProductLoaderExtensions
    {
        public static SpcConnectorProductPage LoadStockItemsFromConnector(this ISellingPlatformConnector x_Connector, DataAccessAdapter x_Adapter, bool x_LogToFile, string x_LogFile, int x_Offset)
        {
            return new SpcConnectorProductPage(x_Connector, x_Offset);
        }
    }

    /// <summary>
    /// One page of the connector's products. The connector names its page count only, so Total is
    /// that count; it downloads no category list and names no product ID field or XSLT file.
    /// </summary>
    internal class SpcConnectorProductPage
    {
        private readonly string _ProductsXml;

        public SpcConnectorProductPage(ISellingPlatformConnector x_Connector, int x_Offset)
        {
            _ProductsXml = x_Connector.DownloadProductXML(x_Offset, out int totalPageCount, null);
            Total = totalPageCount;
            NextOffset = x_Offset + 1 < totalPageCount ? x_Offset + 1 : 0;
        }

        public int Total { get; }
        public int NextOffset { get; }
        public string ErrorMessage { get; set; }
        public string ProductIdName { get; set; }
        public string XsltFile { get { return null; } }

        public string LoadCategories()
        {
            return null;
        }

        public string LoadProductsAsXml()
        {
            return _ProductsXml;
        }

        /// <summary>
        /// The product rows' active column is not defined: the set stays as loaded.
        /// </summary>
        public void PrepareProductDataSet(DataSet x_DsProducts, bool x_ImportInactive)
        {
        }
    }

    /// <summary>
    /// The older product import's loader: the products XML (transformed by an XSLT file first, when
    /// one is given) read into the product data set.
    /// </summary>
    internal static class StockItemImportHelper
    {
        public static StockItemImportData LoadImportData(string x_Xml, bool x_Unused)
        {
            var ds = new DataSet();
            ds.ReadXml(new StringReader(x_Xml));
            return new StockItemImportData { DsProducts = ds };
        }

        public static StockItemImportData LoadImportDataTransformed(string x_Xml, string x_XsltFile, bool x_Unused)
        {
            var xslt = new XslCompiledTransform();
            xslt.Load(x_XsltFile);
            var result = new StringWriter();
            using (var reader = XmlReader.Create(new StringReader(x_Xml)))
                xslt.Transform(reader, null, result);
            return LoadImportData(result.ToString(), x_Unused);
        }
    }

    public enum SellingPlatformType
    {
        Amazon
    }

    /// <summary>
    /// The older lookup of the newest stored sale of a platform. This DAL marks no stored order or
    /// sale with its platform type, so none is found and the retrieval starts 30 days back.
    /// </summary>
    internal static class ShopSaleHelper
    {
        public static IEntity2 GetMaxSale(SellingPlatformType x_Type, DataAccessAdapter x_Adapter)
        {
            return null;
        }
    }

    /// <summary>
    /// The older Amazon (MWS) order retrieval. The service is retired and its client here is a plain
    /// stand-in, so no order is retrieved.
    /// </summary>
    internal class AmazonOrderHelper
    {
        public AmazonOrderHelper(string x_SellerId, string x_AuthToken, string x_Secret, StatusPublisherHelper x_Sph, bool x_LogToFile, string x_LogFile)
        {
        }

        public List<IEntity2> RetrieveOrdersData(DateTime x_From, StatusPublisherHelper x_Sph)
        {
            return new List<IEntity2>();
        }
    }
}
