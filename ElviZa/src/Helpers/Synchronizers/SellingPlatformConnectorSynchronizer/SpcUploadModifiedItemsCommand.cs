/*
 * Runs the synchronizer's upload, delete and set-inactive steps through a selling-platform
 * connector command. Each step wraps the synchronizer records in proxies that implement the
 * connector interfaces. It then runs a command from DbInterfaceCommandFactory on QueueRunner and
 * waits for it, polling for cancellation. Afterwards it reads each proxy's SuccessfulTransferred
 * flag and adds the records still unmarked to the caller's failure list. Proxies pass most reads
 * straight to the wrapped record; they hold only the success flag, parent and variation links,
 * cached images and site prices fixed when the proxy is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms;
using ElviZa.Config;
using Utils.DataTypes;
using System.Data.SqlClient;
using System.Data;
using Utils.Sys;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL;
using System.IO;
using log4net;
using System.Data.Common;

namespace ElviZa.Helpers.Synchronizers.SellingPlatformConnectorSynchronizer
{
    public partial class SpcUploadModifiedItemsCommand : UploadModifiedItemsCommand
    {
        /// <summary>
        /// Connector opened by the latest operation. CreateCrossReferences takes its DocumentMapper
        /// from here, so UploadItem must set this before it calls CreateCrossReferences.
        /// </summary>
        private icSellingPlatformConnector _ConnectorCommand;

        /// <summary>
        /// Opens the connector, runs the upload command over one proxy per record and waits for it
        /// to finish or be cancelled. It appends unmarked records to x_OutUnsuccessfulTransferred,
        /// which is never cleared here, then adds cross-references for the records that were
        /// marked. The order matters: the flags are read only after the wait.
        /// </summary>
        protected override void UploadItem(List<UploadItemCommandData> x_UploadDatas, List<UploadItemCommandData> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var xpSpc = new icSellingPlatformConnector();
            xpSpc.StartConnection(_SellingPlatform);
            _ConnectorCommand = xpSpc;

            var connectorData = CreateConnectorData(x_UploadDatas);

            var iesCommand = DbInterfaceCommandFactory.CreateUploadItemCommand(DbInterface, connectorData);
            // Status text gets the publisher's counters appended; with ProcessedPieces 3 and
            // ProgressTotalCount 10, "Uploading" is shown as "Uploading (3/10)".
            iesCommand.StatusChanged += () =>
            {
                x_Sph.SetPublishStatus( iesCommand.StatusBarColor, iesCommand.StatusText + " (" + x_Sph.ProcessedPieces + "/" + x_Sph.ProgressTotalCount + ")" );
            };

            var t = iesCommand.ExecuteAsync();
            QueueRunner.Run(t);

            // Polls every 100 ms while the task runs. On a cancel request it asks the command to
            // stop and leaves the loop. With a null x_CancelableObject the loop is skipped and
            // only the wait below blocks.
            if (x_CancelableObject != null)
                while (!t.IsCompleted)
                {
                    Thread.Sleep(100);
                    if (x_CancelableObject.Cancel)
                    {
                        iesCommand.Cancel();
                        break;
                    }
                }

            // Still waits after a cancel, so the success flags are read only once the command has
            // stopped. If this wait throws, the failure list and cross-references are not updated.
            t.Wait();

            // A proxy's flag starts false, so any record the command never marks counts as
            // unsuccessful.
            UpdateOutUnsuccessfulTransferred(connectorData, x_OutUnsuccessfulTransferred);
            CreateCrossReferences(connectorData);
        }


        /// <summary>
        /// Same connect, run, poll and wait sequence as UploadItem, but over mapping proxies and
        /// the delete command. It adds no cross-references, and its status shows no counter.
        /// </summary>
        protected override void DeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToDelete, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var xpSpc = new icSellingPlatformConnector();
            xpSpc.StartConnection(_SellingPlatform);
            _ConnectorCommand = xpSpc;

            var connectorData = CreateConnectorData(x_MappingsToDelete);

            var iesCommand = DbInterfaceCommandFactory.CreateDeleteItemCommand(DbInterface, connectorData);
            iesCommand.StatusChanged += () =>
            {
                x_Sph.SetPublishStatus(iesCommand.StatusBarColor, iesCommand.StatusText + "");
            };

            var t = iesCommand.ExecuteAsync();
            QueueRunner.Run(t);

            if (x_CancelableObject != null)
                while (!t.IsCompleted)
                {
                    Thread.Sleep(100);
                    if (x_CancelableObject.Cancel)
                    {
                        iesCommand.Cancel();
                        break;
                    }
                }

            t.Wait();

            UpdateOutUnsuccessfulTransferred(connectorData, x_OutUnsuccessfulTransferred);
        }

        /// <summary>
        /// Same sequence as DeleteItems, using the set-inactive command. Mappings the command
        /// leaves unmarked are appended to x_OutUnsuccessfulTransferred.
        /// </summary>
        protected override void SetItemsInactive(EntityCollection<ShopConnectorStockItemMappingsEntity> x_MappingsToInactivate, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutUnsuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var xpSpc = new icSellingPlatformConnector();
            xpSpc.StartConnection(_SellingPlatform);
            _ConnectorCommand = xpSpc;

            var connectorData = CreateConnectorData(x_MappingsToInactivate);

            var iesCommand = DbInterfaceCommandFactory.CreateSetItemInactiveCommand(DbInterface, connectorData);
            iesCommand.StatusChanged += () =>
            {
                x_Sph.SetPublishStatus(iesCommand.StatusBarColor, iesCommand.StatusText + "");
            };

            var t = iesCommand.ExecuteAsync();
            QueueRunner.Run(t);

            if (x_CancelableObject != null)
                while (!t.IsCompleted)
                {
                    Thread.Sleep(100);
                    if (x_CancelableObject.Cancel)
                    {
                        iesCommand.Cancel();
                        break;
                    }
                }

            t.Wait();

            UpdateOutUnsuccessfulTransferred(connectorData, x_OutUnsuccessfulTransferred);

        }


        /// <summary>
        /// One proxy per record, in input order; an empty list gives an empty list. Each proxy
        /// computes its site prices as it is built.
        /// </summary>
        private List<SpcUploadItemConnectorDataProxy> CreateConnectorData(List<UploadItemCommandData> x_UploadData)
        {
            return x_UploadData.Select(ud => new SpcUploadItemConnectorDataProxy(ud)).ToList();
        }

        /// <summary>
        /// One proxy per mapping entity, in collection order.
        /// </summary>
        private List<SpcUploadedItemMappingDataProxy> CreateConnectorData(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings)
        {
            return x_Mappings.Select(map => new SpcUploadedItemMappingDataProxy(map)).ToList();
        }



        /// <summary>
        /// The second argument receives the records whose proxy is not marked as transferred. The
        /// list view row of every record is refreshed afterwards, whether or not it succeeded.
        /// </summary>
        private void UpdateOutUnsuccessfulTransferred(List<SpcUploadItemConnectorDataProxy> x_ProxyObjects, List<UploadItemCommandData> x_OutSuccessfulTransferred)
        {
            x_OutSuccessfulTransferred.AddRange(x_ProxyObjects.Where(cd => !cd.SuccessfulTransferred).Select(cd => cd.SynchronizerData).ToList());

            foreach (var proxyObject in x_ProxyObjects)
            {
                proxyObject.SynchronizerData.UpdateListViewItem();
            }
        }

        /// <summary>
        /// Mapping variant: adds the unmarked entities one by one to the entity collection and
        /// refreshes no list view rows.
        /// </summary>
        private void UpdateOutUnsuccessfulTransferred(List<SpcUploadedItemMappingDataProxy> x_ProxyObjects, EntityCollection<ShopConnectorStockItemMappingsEntity> x_OutSuccessfulTransferred)
        {
            var pop = x_ProxyObjects.Where(cd => !cd.SuccessfulTransferred).Select(cd => cd.SynchronizerMapping).ToList();
            foreach (var eec in pop)
            {
                x_OutSuccessfulTransferred.Add(eec);
            }
        }


        /// <summary>
        /// Does nothing when the connector has no DocumentMapper. Otherwise it adds one
        /// cross-reference for each successfully transferred item, using the external ID and URL
        /// the connector stored on the upload data.
        /// </summary>
        private void CreateCrossReferences(List<SpcUploadItemConnectorDataProxy> x_ConnectorData)
        {
            if (_ConnectorCommand.DocumentMapper == null)
                return;

            foreach (var data in x_ConnectorData)
            {
                if (!data.SuccessfulTransferred)
                    continue;

                UploadItemCommandData ud = data.SynchronizerData;
                UploadItemCommandData muic = data.SynchronizerData;

                // The cross-reference includes the item's site data, the import site always
                // excluded. ExternalItemID and ExternalUrl are read back from the upload data, where the connector wrote them through the proxy setters.
                _ConnectorCommand.DocumentMapper.AddDocumentCrossReference(data.ExternalItemID, ud, new MappingInfoForSelectedSite(muic.Mapping, data.ExternalUrl), ud.SiteData.Where(kvp => kvp.Key != BasicData.Instance.ImportSite.ID).Select(kvp => kvp.Value).ToList());
            }
        }
        /// <summary>
        /// Connector-side view of one upload record. Most properties read the record live on each
        /// access. SiteData is built once and ImageInfos once, on first use, while
        /// SuccessfulTransferred, Parent and VariationList live only in the proxy.
        /// </summary>
        private class SpcUploadItemConnectorDataProxy : IUploadItemData
        {
            private List<IUploadItemImageInfo> _ImageInfos;

            private readonly UploadItemCommandData dbe;
            private IUploadItemData dbf;
            private List<IUploadItemData> dbg;
            private bool dbh;

            public SpcUploadItemConnectorDataProxy(UploadItemCommandData x_SynchronizerData)
            {
                // A null record throws ArgumentNullException, so every property below can rely on
                // dbe being set.
                dbe = x_SynchronizerData ?? throw new ArgumentNullException(nameof(x_SynchronizerData));

                // The upload data holds the sites to upload only; each site proxy gets its own
                // site ID, and its prices are those of that site.
                SiteData = dbe.SiteData.ToDictionary(kvp => (SellingPlatformSite)kvp.Key, kvp => (IUploadItemSiteData)new SpcUploadItemConnectorSiteDataProxy(kvp.Key, dbe, kvp.Value));
            }

            public UploadItemCommandData SynchronizerData => dbe ?? throw new ArgumentNullException(nameof(SynchronizerData));


            public int StockItemDBID => dbe.StockItemDBID;


            /// <summary>
            /// The connector's SKU is the record's RefCode.
            /// </summary>
            public string Sku => dbe.RefCode;


            public string InternalTitle => dbe.StockItem.Title;


            public int Stock => dbe.Stock;


            public double VatPercent => dbe.VatPercent;


            public int SmartCategoryID => dbe.SmartCategoryID;


            public string EAN => dbe.EAN;


            public string UPC => dbe.UPC;


            public string ISBN => dbe.ISBN;


            public string ASIN => dbe.ASIN;


            public string ShippingCategory => dbe.ShippingCategoryNameMapped;


            public int ShippingCategoryID => dbe.ShippingCategoryID;


            public string Manufacturer => dbe.Manufacturer;


            public string ManufacturerItemRefCode => dbe.ManufacturerItemRefCode;


            public int DeliveryTimeInDays => dbe.DeliveryTime;


            public DateTime AvailableFrom => dbe.AvailableFrom;

            /// <summary>
            /// Reads the record's member under the name it has there.
            /// </summary>
            public decimal BasicPrice_UnitsForBasicPrice => dbe.BaiscPrice_UnitsForBasicPrice;


            public string BasicPrice_Unitname => dbe.BasicPrice_Unitname;


            public string BasicPrice_UnitnameForBasicPrice => dbe.BasicPrice_UnitnameForBasicPric;


            public decimal BasicPrice_UnitsPerSoldItem => dbe.BasicPrice_UnitsPerSoldItem;


            public double WidthInMm => dbe.Width;


            public double HeightInMm => dbe.Height;


            public double DepthInMm => dbe.Depth;


            public double WeightInKg => dbe.Weight;


            public string ConditionDescription => dbe.ConditionDescription;

            public bool IsVariation => dbe.IsVariation;


            public bool IsParent => dbe.IsParentStockItem;


            /// <summary>
            /// The names of the item's variation values.
            /// </summary>
            public List<string> VariationNames => dbe.VariationData.Keys.ToList();


            /// <summary>
            /// A copy of the item's variation values by name.
            /// </summary>
            public Dictionary<string, string> VariationData => dbe.VariationData.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);


            public DateTime SaleStart => dbe.SaleStart;


            public DateTime SaleEnd => dbe.SaleEnd;


            public int SortOrder => dbe.SortOrder;


            public int SortOrderOnStartPage => dbe.SortOrderOnStartPage;


            /// <summary>
            /// A null ShowOnStartPage on the record reads as false.
            /// </summary>
            public bool ShowOnStartPage => dbe.ShowOnStartPage ?? false;


            public int FSKAge => dbe.FSKAge;


            public bool IsCopyWithAlternateData => dbe.IsCopyWithAlternateData;


            public bool IsChanged => dbe.IsChanged;

            public bool IsImagesChanged => dbe.IsImagesChanged;

            /// <summary>
            /// The image list is built on first access and then cached: the item's images with the
            /// URL each image row keeps (the program keeps no file name or size with them).
            /// </summary>
            public List<IUploadItemImageInfo> ImageInfos => _ImageInfos ?? (_ImageInfos = dbe.ImageDBIDs.Select((id, n) => (IUploadItemImageInfo)new SpcUploadItemConnectorImageInfoProxy()
            {
                // Image IDs and URLs are paired by index, so ImageUrls needs an entry for every
                // position in ImageDBIDs. All images share the record's PicturesLastModified.
                ID = id,
                Url = dbe.ImageUrls[n],
                LastModified = dbe.PicturesLastModified
            }).ToList());


            /// <summary>
            /// Assigned only in the constructor; the same dictionary is returned on every read.
            /// </summary>
            public Dictionary<SellingPlatformSite, IUploadItemSiteData> SiteData { get; }


            /// <summary>
            /// Splits the record's comma-separated group IDs, so "12,40" gives "12" and "40". An
            /// empty string gives one empty entry.
            /// </summary>
            public List<string> Categories => dbe.CombinedCommodityGroupIDs.Split(',').ToList();

            public SellingPlatformItemCondition Condition => dbe.Condition;

            /// <summary>
            /// Parent and VariationList are stored only in the proxy and are never written back to
            /// the record.
            /// </summary>
            public IUploadItemData Parent { get => dbf; set => dbf = value; }

            public List<IUploadItemData> VariationList { get => dbg; set => dbg = value; }

            /// <summary>
            /// The setter writes into the upload data, so an ID the connector assigns stays with
            /// the synchronizer data after the proxy is gone.
            /// </summary>
            public string ExternalItemID { get => dbe.ExternalItemID; set => dbe.ExternalItemID = value; }

            /// <summary>
            /// The URL is stored on the upload data in the same way, so cross-references can read it.
            /// </summary>
            public string ExternalUrl { get => dbe.ExternalUrl; set => dbe.ExternalUrl = value; }


            /// <summary>
            /// Starts false. UpdateOutUnsuccessfulTransferred and CreateCrossReferences read it
            /// after the command has finished.
            /// </summary>
            public bool SuccessfulTransferred { get => dbh; set => dbh = value; }
        }

        /// <summary>
        /// Per-site view of one upload record. Texts are read live from the site data, while prices
        /// are computed once in the constructor.
        /// </summary>
        private class SpcUploadItemConnectorSiteDataProxy : IUploadItemSiteData
        {
            private readonly int dbl;
            private readonly UploadItemCommandData dbm;
            private readonly UploadItemCommandSiteData dbn;
            private string dbo;
            private decimal dbp;
            private decimal dbq;
            private decimal dbr;
            private decimal dbs;
            private Dictionary<int, decimal> dbt;

            /// <summary>
            /// x_SiteId is the key the record's SiteData uses for this site; the price calculation
            /// uses it to choose the site's prices.
            /// </summary>
            public SpcUploadItemConnectorSiteDataProxy(int x_SiteId, UploadItemCommandData x_SynchronizerData, UploadItemCommandSiteData x_SynchronizerSid)
            {
                dbl = x_SiteId;
                dbm = x_SynchronizerData;
                dbn = x_SynchronizerSid;
                InitPrices();
            }

            private void InitPrices()
            {
                // Prices are read once, at construction, for DateTime.Now. A proxy that lives
                // longer keeps those prices and does not follow later changes. ScalePrices is
                // copied, so changes to the calculation result do not reach the proxy.
                var smad = BusinessLogic_StockItemModule.CalcFinalPrices(dbm, dbl, DateTime.Now);
                CurrencyCode = smad.CurrencysymbolOriginal;
                Price = smad.FinalPriceB2C;
                B2BPrice = smad.FinalPriceB2B;
                SalePrice = smad.ShopSaleprice;
                RecommendedRetailPrice = smad.ShopRecommendedRetailPrice;
                ScalePrices = smad.ScalePrices.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            }

            public int SiteID => dbl;

            public UploadItemCommandData SynchronizerData => dbm;

            public UploadItemCommandSiteData SynchronizerSid => dbn;

            /// <summary>
            /// The price setters are private, so InitPrices is the only place that sets them.
            /// </summary>
            public string CurrencyCode { get => dbo; private set => dbo = value; }

            public decimal Price { get => dbp; private set => dbp = value; }

            public decimal B2BPrice { get => dbq; private set => dbq = value; }

            public decimal SalePrice { get => dbr; private set => dbr = value; }

            public decimal RecommendedRetailPrice { get => dbs; private set => dbs = value; }

            public Dictionary<int, decimal> ScalePrices { get => dbt; private set => dbt = value; }


            public string Title => dbn.Title;

            public string ShortDescr => dbn.ShortDescr;

            public string Descr => dbn.Descr;

            public string MetaTitle => dbn.MetaTitle;

            public string MetaDescr => dbn.MetaDescr;

            public string MetaKeywords => dbn.MetaKeywords;

            public string Keywords => dbn.Keywords;

            /// <summary>
            /// Builds a new dictionary on each read, keyed by specific name with a copied value
            /// list. Two specifics with the same name make ToDictionary throw ArgumentException.
            /// </summary>
            public Dictionary<string, List<string>> ItemSpecifics => dbn.CustomItemSpecifics.ToDictionary(cis => cis.Name, cis => cis.Values.ToList());
        }

        /// <summary>
        /// Connector-side view of one stored mapping, used for delete and set-inactive. Every
        /// property reads the entity live, except SuccessfulTransferred, which starts false and is
        /// held only here.
        /// </summary>
        private class SpcUploadedItemMappingDataProxy : IUploadedItemMappingData
        {
            private readonly ShopConnectorStockItemMappingsEntity dca;
            private bool dcb;

            public SpcUploadedItemMappingDataProxy(ShopConnectorStockItemMappingsEntity x_SynchronizerMapping)
            {
                dca = x_SynchronizerMapping;
            }

            /// <summary>
            /// The entity itself, which UpdateOutUnsuccessfulTransferred adds to the failure
            /// collection.
            /// </summary>
            public ShopConnectorStockItemMappingsEntity SynchronizerMapping => dca;

            public bool Inactive => dca.Inactive;

            /// <summary>
            /// A missing date reads as DateTime.MinValue, so the connector sees "never updated".
            /// </summary>
            public DateTime LastPriceUpdate => dca.LastPriceUpdate;

            public bool IsVariation => dca.IsVariation;

            public bool IsParent => dca.IsParentStockItem;

            public string Sku => dca.Sku;

            public DateTime LastStockUpdated => dca.LastStockUpdated;

            public string ParentExternalID => dca.ParentExternalID;
            public int Quantity => dca.Quantity;
            public DateTime LastUpdated => dca.LastUpdated;

            public string ProductUrl => dca.ProductUrl;

            public string ExternalItemID => dca.ExternalItemID;

            public bool SuccessfulTransferred { get => dcb; set => dcb = value; }
        }

        /// <summary>
        /// Plain holder for one image's data; ImageInfos fills in only ID, Url and LastModified.
        /// </summary>
        private class SpcUploadItemConnectorImageInfoProxy : IUploadItemImageInfo
        {
            public int ID { get; set; }
            public string Filename { get; set; }
            public string Url { get; set; }
            public long Size { get; set; }
            public DateTime LastModified { get; set; }
            /// <summary>
            /// When Url contains the configured connector ExternalUrl, every occurrence of it is
            /// replaced by LocalPath and '/' becomes the platform separator. On Windows,
            /// "&lt;ExternalUrl&gt;/a/b.jpg" becomes "&lt;LocalPath&gt;\a\b.jpg". Otherwise
            /// Filename is used, or "" if it is null. A path with no file behind it, "" included,
            /// returns null rather than throwing. Images built by ImageInfos have no Filename, so a
            /// URL outside ExternalUrl yields null.
            /// </summary>
            public byte[] LoadData()
            {
                string filename = (!string.IsNullOrEmpty(Url)) && Url.Contains(iccConfigManager.Connector.ExternalUrl) ? Url.Replace(iccConfigManager.Connector.ExternalUrl, iccConfigManager.Connector.LocalPath).Replace('/', Path.DirectorySeparatorChar) : Filename ?? "";
                return File.Exists(filename) ? File.ReadAllBytes(filename) : null;
            }
        }

    }
}
