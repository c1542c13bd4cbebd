using System;
using System.Linq;

using Utils.Sys;
using Utils.DataTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.BLL.Managers;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL;
using ElviZa.Helpers.Import;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.Models;
using ElviZa.Connectors.SellingPlatforms;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
  /// <summary>
  /// Synchronizer that delegates site lists, order and product import to a pluggable connector.
  /// </summary>
  public class SellingPlatformConnectorSynchronizer : SynchronizerBase
  {
    private ISellingPlatformConnector _Connector;

    public SellingPlatformConnectorSynchronizer(ISellingPlatformConnector x_Connector, bool x_UrlRequired)
    {
      _Connector                   = x_Connector;
      _Connector.UrlRequired       = x_UrlRequired;
    }


    public ISellingPlatformConnector Connector
    {
      get
      {
        return _Connector;
      }
    }


    public override void Init(SynchronizerSetting x_Settings, EbaySessionManager x_Esm)
    {
      base.Init(x_Settings, x_Esm);
    }


    protected override bool InitializeSupportedSiteIdsInternal(StatusPublisherHelper x_Sph)
    {
      var allSites                 = _Connector.GetSupportedSites(ConnectionString);
      // Sites are ordered by ascending SiteId; the subtraction cannot overflow for site ids of
      // ordinary size.
      allSites.Sort((s1,s2) => s1.SiteId - s2.SiteId);

        SupportedSites             = allSites.ToArray();
        return true;
    }




    public override int RetrieveSales(StatusPublisherHelper x_Sph)
    {
      // Sales are retrieved only for connectors that need a URL; the method always returns 0.
      if (_Connector.UrlRequired)
        RetrieveAmazonSales(x_Sph);

      return 0;
    }


    private void RetrieveAmazonSales(StatusPublisherHelper x_Sph)
    {
        var sellerId              = Entity.SellerID;
        var auth                  = Entity.AuthToken;
        var secret                = Entity.UserID;

        var process               = new AmazonOrderHelper(sellerId, auth, secret, x_Sph, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile);

        // Sale rows may be orders or shop sales; both expose the same creation date.
        Func<IEntity2, DateTime> getDate = (o) => {
          if (o.GetType() == typeof(OrdersEntity))
            return ((OrdersEntity)o).EbayCreatedDateTime;
          return ((ShopSaleEntity)o).EbayCreatedDateTime;
        };
      

        var lastSalesRetrieve     = Entity.LastSalesRetrieveTimestamp;
        if (lastSalesRetrieve == null)
        {
          var maxSale             = ShopSaleHelper.GetMaxSale(SellingPlatformType.Amazon, ConnectionString);

          
          // Without a stored timestamp, start from the newest stored sale, or 30 days back when
          // there is none.
          lastSalesRetrieve       = maxSale == null ? DateTime.Now.AddDays(-30) : getDate(maxSale);
        }
        
      var newSales              = process.RetrieveOrdersData(lastSalesRetrieve.Value, x_Sph);

      if (newSales.Count > 0)
      {
        // The timestamp moves to the newest retrieved sale, so an empty retrieval keeps the old
        // start.
        Entity.LastSalesRetrieveTimestamp = getDate(newSales.OrderBy(o => getDate(o)).Last());
        ConnectionString.SaveEntity(Entity);
      }
    }

    /// <summary>
    /// Imports products page by page from the connector until it reports no further offset.
    /// </summary>
    public override int RetrieveProducts(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
    {
      InitConnectorConfig();

      var offset                  = 0;
      var total                   = 0;

      while (true)
      {
        var loadWestFailureShop   = _Connector.LoadStockItemsFromConnector(ConnectionString, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile, offset);

        // A null page or null XML ends the import with the total seen so far.
        if (loadWestFailureShop == null)
          return total;

        var categoryNameFile      = x_ImportOptions.ImportShopCategoryAsCommodityGroup ? loadWestFailureShop.LoadCategories() : null;

        var productsXml           = loadWestFailureShop.LoadProductsAsXml();
        if (productsXml == null)
          return total;

        if (string.IsNullOrEmpty(loadWestFailureShop.ProductIdName))
          loadWestFailureShop.ProductIdName = Settings.Default.BundleManagerPvIDName;


        var data                  = LoadImportData(productsXml, loadWestFailureShop.XsltFile);
        var dsProducts            = data.DsProducts;

        loadWestFailureShop.PrepareProductDataSet(dsProducts, x_ImportOptions.ImportInactive);

        ImportProduct(x_ImportOptions, null, x_Sph, dsProducts, categoryNameFile, productsXml, loadWestFailureShop.ProductIdName, false);

        // The total comes from the first page only and sets the progress maximum once.
        if (total == 0)
        {
          total                   = loadWestFailureShop.Total;
          x_Sph.SetMax(total);
        }

        offset                    = loadWestFailureShop.NextOffset;

        // Offset 0 means the last page was read; a negative offset means the connector failed.
        if (offset == 0)
          break;
        else if (offset < 0)
        {
          x_Sph.ReportError("Error.StockItemImport.Failed".Localize() + " ErrorMessage: " + loadWestFailureShop.ErrorMessage);
          break;
        }
      }

      return total;
    }

    private void InitConnectorConfig()
    {
      // UserID "1" makes newly imported products active.
      var autoActivateNewProducts = Entity.UserID == "1";

      var config                  = _Connector.Config;
      config.StockItemsActive     = autoActivateNewProducts;

      SaveToInstance(config);
    }

    private StockItemImportData LoadImportData(string x_Xml, string x_XsltFile)
    {
      // An XSLT file, when given, transforms the XML before import.
      return x_XsltFile != null ? StockItemImportHelper.LoadImportDataTransformed(x_Xml, x_XsltFile, false) :
                                  StockItemImportHelper.LoadImportData(x_Xml, false);
    }
  }
}
