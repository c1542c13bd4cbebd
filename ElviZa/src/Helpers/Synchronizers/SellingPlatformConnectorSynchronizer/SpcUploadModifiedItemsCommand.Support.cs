using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;

// What SpcUploadModifiedItemsCommand calls of the older command framework (a connector connection
// started for the selling platform, a database-interface command factory running the upload as a
// queued task, a document mapper for cross-references, the price module, the image location of the
// connector configuration), over this generation's synchronizer, connector commands and upload data.

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcUploadModifiedItemsCommand
    {
        /// <summary>
        /// The selling platform the connection is started for: the connector of the command's
        /// synchronizer.
        /// </summary>
        private ISellingPlatformConnector _SellingPlatform
        {
            get { return ((SellingPlatformConnectorSynchronizer)_Synchronizer).Connector; }
        }

        /// <summary>
        /// The interface the database-interface commands run over: the connection started last.
        /// </summary>
        private icSellingPlatformConnector DbInterface
        {
            get { return _ConnectorCommand; }
        }

        /// <summary>
        /// The older site list's import site. The program keeps none, so no site is left out.
        /// </summary>
        private class BasicData
        {
            public static BasicData Instance { get; } = new BasicData();
            public ImportSiteInfo ImportSite { get; } = new ImportSiteInfo();

            public class ImportSiteInfo
            {
                public int ID { get { return -1; } }
            }
        }

        /// <summary>
        /// The older price module: the final prices the upload data holds for a site.
        /// </summary>
        private static class BusinessLogic_StockItemModule
        {
            public static FinalPrices CalcFinalPrices(UploadItemCommandData x_Data, int x_SiteID, DateTime x_At)
            {
                UploadItemCommandSiteData site = x_Data.GetSiteData(x_SiteID);
                var result = new FinalPrices
                {
                    CurrencysymbolOriginal = site.Currency.ToString(),
                    FinalPriceB2C = site.Price,
                    FinalPriceB2B = site.B2BPrice,
                    ShopSaleprice = x_Data.SalePrice,
                    ShopRecommendedRetailPrice = x_Data.UVP
                };
                // Scale prices by minimum quantity; percentage entries name no price of their own.
                foreach (var entry in x_Data.ScalePriceData.ScalePrices.Where(e => !e.IsPercent))
                    result.ScalePrices[entry.MinSaleQuantity] = entry.Price;
                return result;
            }
        }

        private class FinalPrices
        {
            public string CurrencysymbolOriginal { get; set; }
            public decimal FinalPriceB2C { get; set; }
            public decimal FinalPriceB2B { get; set; }
            public decimal ShopSaleprice { get; set; }
            public decimal ShopRecommendedRetailPrice { get; set; }
            public Dictionary<int, decimal> ScalePrices { get; } = new Dictionary<int, decimal>();
        }
    }

    /// <summary>
    /// The older connector connection: the upload, deactivation and deletion go to the item command
    /// of the connector it is started for (a connector without one transfers nothing). This
    /// generation's connectors keep no document mapper.
    /// </summary>
    internal class icSellingPlatformConnector : IConnectorUploadModifiedItemsCommand
    {
        private ISellingPlatformConnector _Connector;

        public void StartConnection(ISellingPlatformConnector x_Connector)
        {
            _Connector = x_Connector;
            iccConfigManager.Connector = new iccConfigManager.ConnectorLocation(x_Connector.Config?.Url, x_Connector.Config?.ConnectorDataPath);
        }

        public ISpcDocumentMapper DocumentMapper
        {
            get { return null; }
        }

        public int ItemsPerUploadItemCall
        {
            get { return _Connector.CommandUploadModifiedItems?.ItemsPerUploadItemCall ?? 0; }
        }

        public void UploadItem(IEnumerable<IUploadItemData> x_UploadDatas, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            _Connector.CommandUploadModifiedItems?.UploadItem(x_UploadDatas, x_Sph, x_CancelableObject);
        }

        public void SetItemsInactive(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            _Connector.CommandUploadModifiedItems?.SetItemsInactive(x_MappingsToInactivate, x_Sph, x_CancelableObject);
        }

        public void DeleteItems(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            _Connector.CommandUploadModifiedItems?.DeleteItems(x_MappingsToDelete, x_Sph, x_CancelableObject);
        }
    }

    /// <summary>
    /// The older document mapper's cross-reference of an uploaded item.
    /// </summary>
    internal interface ISpcDocumentMapper
    {
        void AddDocumentCrossReference(string x_ExternalItemID, UploadItemCommandData x_Data, MappingInfoForSelectedSite x_Mapping, List<UploadItemCommandSiteData> x_SiteData);
    }

    internal class MappingInfoForSelectedSite
    {
        public MappingInfoForSelectedSite(ShopConnectorStockItemMappingsEntity x_Mapping, string x_ExternalUrl)
        {
            Mapping = x_Mapping;
            ExternalUrl = x_ExternalUrl;
        }

        public ShopConnectorStockItemMappingsEntity Mapping { get; }
        public string ExternalUrl { get; }
    }

    /// <summary>
    /// The older connector configuration's image location: the started connector's URL and data
    /// folder (blank unless its config names them).
    /// </summary>
    internal static class iccConfigManager
    {
        public static ConnectorLocation Connector { get; set; } = new ConnectorLocation(null, null);

        internal class ConnectorLocation
        {
            public ConnectorLocation(string x_ExternalUrl, string x_LocalPath)
            {
                ExternalUrl = x_ExternalUrl;
                LocalPath = x_LocalPath;
            }

            public string ExternalUrl { get; }
            public string LocalPath { get; }
        }
    }

    /// <summary>
    /// The older database-interface commands: each runs one call of the connection's item command
    /// over the proxies as a task that QueueRunner starts; Cancel is handed on to the call.
    /// </summary>
    internal static class DbInterfaceCommandFactory
    {
        public static DbInterfaceCommand CreateUploadItemCommand(icSellingPlatformConnector x_Interface, IEnumerable<IUploadItemData> x_Data)
        {
            return new DbInterfaceCommand(c => x_Interface.UploadItem(x_Data, null, c));
        }

        public static DbInterfaceCommand CreateDeleteItemCommand(icSellingPlatformConnector x_Interface, IEnumerable<IUploadedItemMappingData> x_Data)
        {
            return new DbInterfaceCommand(c => x_Interface.DeleteItems(x_Data, null, c));
        }

        public static DbInterfaceCommand CreateSetItemInactiveCommand(icSellingPlatformConnector x_Interface, IEnumerable<IUploadedItemMappingData> x_Data)
        {
            return new DbInterfaceCommand(c => x_Interface.SetItemsInactive(x_Data, null, c));
        }
    }

    internal class DbInterfaceCommand
    {
        private readonly Action<CancelableObject> _Run;
        private readonly CancelableObject _CancelableObject = new CancelableObject();

        public DbInterfaceCommand(Action<CancelableObject> x_Run)
        {
            _Run = x_Run;
        }

        /// <summary>Raised when the status text changes; the calls here report no status of their own.</summary>
        public event Action StatusChanged;

        public Color StatusBarColor { get; private set; }
        public string StatusText { get; private set; }

        public Task ExecuteAsync()
        {
            return new Task(() => _Run(_CancelableObject));
        }

        public void Cancel()
        {
            _CancelableObject.Cancel = true;
        }
    }

    internal static class QueueRunner
    {
        public static void Run(Task x_Task)
        {
            x_Task.Start();
        }
    }

    internal static class SpcUploadModifiedItemsExtensions
    {
        /// <summary>
        /// The status text goes to the status helper, which shows no colour.
        /// </summary>
        public static void SetPublishStatus(this StatusPublisherHelper x_Sph, Color x_Color, string x_Text)
        {
            x_Sph.UpdateStatus(x_Text);
        }

        /// <summary>
        /// No list view shows the upload data: there is nothing to refresh.
        /// </summary>
        public static void UpdateListViewItem(this UploadItemCommandData x_Data)
        {
        }
    }
}
