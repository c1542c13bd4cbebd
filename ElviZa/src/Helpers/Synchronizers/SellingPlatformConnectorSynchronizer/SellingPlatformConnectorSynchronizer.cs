/*
 * Connects a generic selling-platform connector to the synchronizer framework. The constructor
 * wires the connector's command objects into the synchronizer, and the supported sites come from
 * the connector sorted by ID. Product import pages through the connector until it reports no
 * further offset. Sales retrieval runs an Amazon order helper with credentials read from the
 * synchronizer entity, then moves the entity's LastSyncDate to the newest sale it fetched. The
 * connector config is written before the first page loads, so its activation flag applies to every
 * imported page.
 */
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
  public partial class SellingPlatformConnectorSynchronizer : SynchronizerBase
  {
    private ISellingPlatformConnector _Connector;

    public SellingPlatformConnectorSynchronizer(ISellingPlatformConnector x_Connector, bool x_UrlRequired)
    {
      _Connector                   = x_Connector;
      UrlRequired                  = x_UrlRequired;

      // The connector hands its results back through the proxy; its stock, order-state and invoice
      // commands run under the synchronizer's commands (none where the connector has none).
      _Connector.FrameworkCommandProxy = new SpcFrameworkCommandProxy(this);
      // The beta flags are read from the synchronizer's properties once, when these commands are
      // built.
      if (_Connector.CommandUploadModifiedStock != null)
        CommandUploadModifiedStock = new SpcUploadModifiedStockCommand(_Connector.CommandUploadModifiedStock) { IsBeta = IsUploadModifiedStockBeta, Synchronizer = this };
      if (_Connector.CommandUploadOrderState != null)
        CommandUploadModifiedShippedState = new SpcUploadOrderStateCommand(_Connector.CommandUploadOrderState) { IsBeta = IsUploadOrderStateBeta, Synchronizer = this };
      if (_Connector.CommandUploadInvoice != null)
        CommandUploadInvoice = new SpcUploadInvoiceCommand(_Connector.CommandUploadInvoice) { Synchronizer = this };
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
      var allSites                 = _Connector.GetSupportedSites();
      allSites.Sort((s1,s2) => s1.ID - s2.ID);

        SupportedSites             = allSites.ToArray();
        return true;
    }




    /// <summary>
    /// Always returns 0; sales are fetched only when UrlRequired was passed as true to the
    /// constructor.
    /// </summary>
    public override int RetrieveSales(StatusPublisherHelper x_Sph)
    {
      if (UrlRequired)
        RetrieveAmazonSales(x_Sph);

      return 0;
    }


    private void RetrieveAmazonSales(StatusPublisherHelper x_Sph)
    {
        var sellerId              = Entity.SellerID;
        var auth                  = Entity.AuthToken;
        var secret                = Entity.UserID;

        var process               = new AmazonOrderHelper(sellerId, auth, secret, x_Sph, Core.Log, Core.LogFile);

        // Sales come back as documents or transactions; anything that is not a DocumentEntity is
        // read as a TransactionsEntity and dated by CreatedDate.
        Func<IEntity2, DateTime> getDate = (o) => {
          if (o.GetType() == typeof(DocumentEntity))
            return ((DocumentEntity)o).OrderTime;
          return ((TransactionsEntity)o).CreatedDate;
        };
      

        var lastSalesRetrieve     = Entity.LastSyncDate;
        // Without a stored sync date, the start falls back to the newest Amazon sale already in
        // the database, or to 30 days before now if there is none.
        if (lastSalesRetrieve == null)
        {
          var maxSale             = ShopSaleHelper.GetMaxSale(SellingPlatformType.Amazon, ConnectionString);

          
          lastSalesRetrieve       = maxSale == null ? DateTime.Now.AddDays(-30) : getDate(maxSale);
        }
        
      var newSales              = process.RetrieveOrdersData(lastSalesRetrieve.Value, x_Sph);

      // LastSyncDate is moved and saved only when something was fetched, so an empty run retries
      // from the same point.
      if (newSales.Count > 0)
      {
        Entity.LastSyncDate = getDate(newSales.OrderBy(o => getDate(o)).Last());
        ConnectionString.SaveEntity(Entity);
      }
    }

    /// <summary>
    /// Loads pages until the connector returns null, yields no product XML, reports NextOffset 0,
    /// or reports a negative offset, which also publishes an error. Example: offsets 0, then 100,
    /// then 200, with the third page reporting 0, means three calls. The value returned is the
    /// connector's reported Total, not a count of imported items.
    /// </summary>
    public override int RetrieveProducts(StockItemImportOptions x_ImportOptions, bool x_ImportCategoriesAsCommodityGroups, CancelableObject x_CancelObject, StatusPublisherHelper x_Sph)
    {
      InitConnectorConfig();

      var offset                  = 0;
      var total                   = 0;

      while (true)
      {
        var loadWestFailureShop   = _Connector.LoadStockItemsFromConnector(ConnectionString, Core.Log, Core.LogFile, offset);

        if (loadWestFailureShop == null)
          return total;

        var categoryNameFile      = x_ImportCategoriesAsCommodityGroups ? loadWestFailureShop.LoadCategories() : null;

        var productsXml           = loadWestFailureShop.LoadProductsAsXml();
        if (productsXml == null)
          return total;

        if (string.IsNullOrEmpty(loadWestFailureShop.ProductIdName))
          loadWestFailureShop.ProductIdName = Settings.Default.GetValue("BundleManagerPvIDName") as string;


        var data                  = LoadImportData(productsXml, loadWestFailureShop.XsltFile);
        var dsProducts            = data.DsProducts;

        loadWestFailureShop.PrepareProductDataSet(dsProducts, x_ImportOptions.ImportInactive);

        ImportProduct(x_ImportOptions, null, x_Sph, dsProducts, categoryNameFile, productsXml, loadWestFailureShop.ProductIdName, false);

        // Only a page reporting a nonzero Total sets the progress maximum, and the first such page
        // fixes it.
        if (total == 0)
        {
          total                   = loadWestFailureShop.Total;
          x_Sph.SetMaximumMaybe(total);
        }

        offset                    = loadWestFailureShop.NextOffset;

        if (offset == 0)
          break;
        else if (offset < 0)
        {
          x_Sph.PublishError(ElviZa.Base.Localization.Translate("Error.StockItemImport.Failed") + " ErrorMessage: " + loadWestFailureShop.ErrorMessage);
          break;
        }
      }

      return total;
    }

    private void InitConnectorConfig()
    {
      // Imported stock items are set active only when the entity's UserID is exactly "1".
      var autoActivateNewProducts = Entity.UserID == "1";

      var config                  = _Connector.Config;
      config.StockItemsActive     = autoActivateNewProducts;

      SaveToInstance(config);
    }

    private StockItemImportData LoadImportData(string x_Xml, string x_XsltFile)
    {
      // With an XSLT file, the connector's XML is transformed into the import format first;
      // otherwise it is read as is.
      return x_XsltFile != null ? StockItemImportHelper.LoadImportDataTransformed(x_Xml, x_XsltFile, false) :
                                  StockItemImportHelper.LoadImportData(x_Xml, false);
    }
  }
}
