/*
 * Builds the data the synchronizer uploads for one stock item to a shop connection. Create takes a
 * top-level stock item and its shop mapping and returns one command for the item itself. When
 * asked, it adds one more command for each active alternate-data row flagged for copying, and
 * InternalCreate builds every one of them. InternalCreate copies the stock item fields and lays
 * any alternate data over them. It then resolves the manufacturer, the shipping category name,
 * per-site detail data and prices filtered by site id, package dimensions, and image ids and urls,
 * and sets the change flags. The finished instance is then read through
 * IUploadItemStockCommandData, which offers per-site lookups, variation links and a list of
 * listing errors.
 */
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Shared;
using ElviZa.BLL.Wrapper;
using ElviZa.Config;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public partial class UploadItemCommandData : IUploadItemStockCommandData
    {
        /// <summary>
        /// Backs AmazonFullItemUpload with the opposite meaning; InternalCreate sets it from
        /// x_MapStockDataOnly, so a stock-only build reports AmazonFullItemUpload as false.
        /// </summary>
        private bool _HasStockDataOnly;

        /// <summary>
        /// Returns an empty list for a null item or a variation child (ParentStockItemDBID &gt; 0),
        /// so children are never built on their own here. The root command always comes first, and
        /// alternate commands follow in fetch order. Every command gets the same x_Map, so they
        /// share its ExternalItemID and picture timestamp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<UploadItemCommandData> Create(StockItemEntity x_StockItem, ShopConnectorStockItemMappingsEntity x_Map, List<int> x_SiteIdsToMap, SynchronizerSetting x_Settings, ManufacturersCache x_ManufacturerCache, List<ApImagePathInfo> x_ImageData, bool x_MapStockDataOnly, bool x_MapAlternateData, GPRSDataProcessor x_GPRS)
        {
            var result = new List<UploadItemCommandData>();
            if (x_StockItem == null || x_StockItem.ParentStockItemDBID > 0)
            {
                return result;
            }

            var rootCommand = InternalCreate(x_StockItem, x_Map, x_SiteIdsToMap, x_Settings, x_ManufacturerCache, x_ImageData, x_MapStockDataOnly, null, x_GPRS);

            result.Add(rootCommand);

            if (x_MapAlternateData)
            {
                // The three predicates are ANDed, so a row must belong to this item, be active and
                // be marked for copying with alternate data.
                var allAlternateData = new EntityCollection<StockItemAlternateDataEntity>();
                var predicateContainer = new RelationPredicateBucket();

                predicateContainer.PredicateExpression.Add(StockItemAlternateDataFields.StockItemDBID == x_StockItem.ID);
                predicateContainer.PredicateExpression.Add(StockItemAlternateDataFields.IsActive == true);
                predicateContainer.PredicateExpression.Add(StockItemAlternateDataFields.IsCopyWithAlternateData == true);

                // Runs a database query on each Create call that has x_MapAlternateData set; the
                // adapter is disposed as soon as the fetch returns.
                using (var adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(allAlternateData, predicateContainer);

                foreach (var alternateData in allAlternateData)
                {
                    var subCommand = InternalCreate(x_StockItem, x_Map, x_SiteIdsToMap, x_Settings, x_ManufacturerCache, x_ImageData, x_MapStockDataOnly, alternateData, x_GPRS);

                    result.Add(subCommand);
                }
            }

            return result;
        }

        /// <summary>
        /// x_Map is used with ?. only for ExternalItemID; later lines dereference it directly, so a
        /// null mapping throws. x_Settings must be non-null, and x_ManufacturerCache must be
        /// non-null when the manufacturer lookup branch runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static UploadItemCommandData InternalCreate(StockItemEntity x_StockItem, ShopConnectorStockItemMappingsEntity x_Map, List<int> x_SiteIdsToMap, SynchronizerSetting x_Settings, ManufacturersCache x_ManufacturerCache, List<ApImagePathInfo> x_ImageData, bool x_MapStockDataOnly, StockItemAlternateDataEntity x_AlternateData, GPRSDataProcessor x_GPRS)
        {
            var res = new UploadItemCommandData();
            res._HasStockDataOnly = x_MapStockDataOnly;
            res.StockItemDBID = x_StockItem.ID;
            res.StockItem = x_StockItem;
            res.Mapping = x_Map;
            res.ExternalItemID = x_Map?.ExternalItemID;
            res.RefCode = x_StockItem.RefCode;
            // If the stored stock is fractional, Convert.ToInt32 rounds to the nearest integer
            // with halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            res.Stock = System.Convert.ToInt32(x_StockItem.Stock);
            res.EAN = x_StockItem.EAN;
            res.ASIN = x_StockItem.Amazon_ASIN;
            res.UPC = x_StockItem.UPC;
            res.ISBN = x_StockItem.ISBN;
            res.CostPrice = x_StockItem.CostPrice;
            res.AvailableFrom = x_StockItem.AvailableFrom;
            res.IsVariation = x_StockItem.IsVariation;
            res.ParentStockItemDBID = x_StockItem.ParentStockItemDBID;
            res.SortOrder = x_StockItem.SortOrder;
            res.SortOrderOnStartPage = x_StockItem.ShopStartPageSortOrder;
            res.ShowOnStartPage = x_StockItem.ShowOnShopStartPage;
            res.FSKAge = x_StockItem.FSKAge;
            res.NotDiscountable = x_StockItem.NotDiscountable;
            res.NoStockAdjustment = x_StockItem.NoStockAdjustment;
            res.ExternalUrl = x_StockItem.ExternalUrl;

            // VAT is always taken from the Amazon external VAT field, whatever site the mapping
            // targets.
            res.VatPercent = System.Convert.ToDouble(x_StockItem.VatPercentExtern4Amazon);
            res.SmartCategoryID = x_StockItem.SmartCategoryID;
            res.ShippingCategoryID = x_StockItem.ShippingCostsCategoryID;
            res.ManufacturerItemRefCode = x_StockItem.ManufacturerItemRefCode;
            res.DeliveryTime = x_StockItem.DeliveryTime;
            res.GroupDBID = x_StockItem.GroupDBID;
            res.Group2DBID = x_StockItem.Group2DBID;

            res.IsCopyWithAlternateData = x_StockItem.IsCopyWithAlternateData;

            // Only the fields below are replaced. StockItemDBID, the per-site data, the prices and
            // the images still come from the base item. Root and alternate commands therefore
            // share one DBID and differ by RefCode, which becomes the alternate Sku.
            if (x_AlternateData != null)
            {
                res.RefCode = x_AlternateData.Sku;
                res.IsVariation = x_AlternateData.IsVariation;
                res.Stock = System.Convert.ToInt32(x_AlternateData.Stock);
                res.EAN = x_AlternateData.EAN;
                res.ASIN = x_AlternateData.ASIN;
                res.UPC = x_AlternateData.UPC;
                res.ISBN = x_AlternateData.ISBN;
                res.CostPrice = x_AlternateData.CostPrice;
                res.NotDiscountable = x_AlternateData.NotDiscountable;
                res.ExternalUrl = x_AlternateData.ExternalUrl;

                res.VatPercent = System.Convert.ToDouble(x_AlternateData.VatPercentExtern4Amazon);
                res.SmartCategoryID = x_AlternateData.SmartCategoryID;
                res.ShippingCategoryID = x_AlternateData.ShippingCategoryID;
                res.ManufacturerItemRefCode = x_AlternateData.ManufacturerItemRefCode;
                res.DeliveryTime = x_AlternateData.DeliveryTime;
                res.GroupDBID = x_AlternateData.GroupDBID;
                res.Group2DBID = x_AlternateData.Group2DBID;
            }

            // When the mapping names ManufacturerItemRefCode as its manufacturer field,
            // Manufacturer stays null and only the reference code is carried. Here the alternate
            // value wins over the base one.
            if (!string.IsNullOrWhiteSpace(x_Map.ManufacturerCustomFieldNo) && (x_Map.ManufacturerCustomFieldNo == "ManufacturerItemRefCode"))
            {
                res.ManufacturerItemRefCode = x_StockItem.ManufacturerItemRefCode;

                if (x_AlternateData != null)
                {
                    res.ManufacturerItemRefCode = x_AlternateData.ManufacturerItemRefCode;
                }
            }
            else
            {
                // The manufacturer name always comes from the base item. It stays null if the id
                // is zero or negative, or if the cache returns nothing for it.
                if (x_StockItem.ManufacturerDBID > 0)
                {
                    var manu = x_ManufacturerCache.Get(x_StockItem.ManufacturerDBID);
                    if (manu != null)
                    {
                        res.Manufacturer = manu.Name;
                    }
                }
            }

            // Looks up the base item's ShippingCostsCategoryID even when alternate data has
            // overwritten ShippingCategoryID above. The mapped name is preferred, and a blank
            // mapped name falls back to the category's Name.
            var shippingCategory = ShippingCategoriesManager.Get(x_StockItem.ShippingCostsCategoryID, 1);
            if (shippingCategory != null)
            {
                res.ShippingCategoryNameMapped = (string.IsNullOrWhiteSpace(shippingCategory.ShippingCategoryNameMapped) ?
                                                            shippingCategory.Name : shippingCategory.ShippingCategoryNameMapped);
            }

            // A null x_SiteIdsToMap keeps every site, while a list keeps only the sites it
            // contains. Because Dictionary.Add throws on a repeated key, two details with the same
            // SiteID raise an ArgumentException.
            foreach (var itm in x_StockItem.StockItemDetails)
            {
                if (x_SiteIdsToMap != null)
                {
                    if (x_SiteIdsToMap.Contains(itm.SiteID) == false)
                    {
                        continue;
                    }
                }

                res.SiteData.Add(itm.SiteID, UploadItemCommandSiteData.Create(x_StockItem, itm, x_Settings, x_GPRS));
            }

            // varIx counts only price rows that pass the site filter, so the basic-price unit data
            // comes from the first kept row. With a filter of [2] and rows for sites 1 then 2, the
            // site 2 row supplies it.
            var varIx = 0;
            foreach (var itm in x_StockItem.StockItemPrice)
            {
                if (x_SiteIdsToMap != null)
                {
                    if (x_SiteIdsToMap.Contains(itm.SiteID) == false)
                    {
                        continue;
                    }
                }

                // The same duplicate-key rule applies here: two price rows for one SiteID throw.
                res.PriceBySiteId.Add(itm.SiteID, itm.Price);

                if (varIx == 0)
                {
                    // A base amount of zero or less becomes 1, so 0 gives 1 and 100 stays 100.
                    res.BaiscPrice_UnitsForBasicPrice = (itm.BasicPrice_BasePriceAmount > 0 ? itm.BasicPrice_BasePriceAmount : 1);
                    res.BasicPrice_Unitname = itm.BasicPrice_Unit;
                    res.BasicPrice_UnitnameForBasicPric = itm.BasicPrice_BasePriceUnit;
                    res.BasicPrice_UnitsPerSoldItem = itm.BasicPrice_UnitsPerSoldItem;
                }

                varIx++;
            }

            // Package dimensions come from the bundle package data of the base item. If that
            // lookup returns null, all four stay 0.
            var packetData = StockItemBundleManager.GetBundlePackageData(x_StockItem.ID);
            if (packetData != null)
            {
                res.Width = packetData.PackageWidth;
                res.Height = packetData.PackageHeight;
                res.Depth = packetData.PackageDepth;
                res.Weight = packetData.PackageWeight;
            }

            res.LastPicturesUpdate = x_StockItem.PicturesLastModified;

            // Both timestamps are compared as "ddMMyyyyHHmmss" strings, which drops milliseconds.
            // Images count as changed only when the mapping's string sorts before the item's;
            // equal strings mean unchanged.
            if (x_Map.IsParentStockItem == false)
            {
                res.IsImagesChanged = !(string.Compare(x_Map.LastPicturesUpdate.ToString("ddMMyyyyHHmmss"), res.LastPicturesUpdate.ToString("ddMMyyyyHHmmss")) >= 0);
            }
            else
            {
                // For a parent, any site-filtered price row with a later picture time raises
                // LastPicturesUpdate, so a newer picture on one variation price row alone marks
                // the images changed.
                foreach (var itm in x_StockItem.StockItemPrice)
                {
                    if (x_SiteIdsToMap != null)
                    {
                        if (x_SiteIdsToMap.Contains(itm.SiteID) == false)
                        {
                            continue;
                        }
                    }

                    if (itm.LastPicturesUpdate > res.LastPicturesUpdate)
                    {
                        res.LastPicturesUpdate = itm.LastPicturesUpdate;
                    }
                }

                res.IsImagesChanged = !(string.Compare(x_Map.LastPicturesUpdate.ToString("ddMMyyyyHHmmss"), res.LastPicturesUpdate.ToString("ddMMyyyyHHmmss")) >= 0);
            }

            // Images are gathered only when picture upload is enabled and image data was passed.
            // The mapping's SiteID is cast to SiteCodeType for the lookup.
            if ((x_Settings.UploadPics != SynchronizerSetting.PictureFlags.None) && (x_ImageData != null))
            {
                var site = (SiteCodeType)x_Map.SiteID;

                var imageData = StockItemPhotoLineManager.GetImagePathDataForAuctionPlatform(x_ImageData, x_StockItem.ID, site, x_Settings.Site, (int)x_Settings.UploadPics, true);

                // Ids and urls are appended as pairs, so index i of ImageDBIDs matches index i of
                // ImageUrls.
                foreach (var itm in imageData)
                {
                    res.ImageDBIDs.Add(itm.ImageDBID);
                    res.ImageUrls.Add(itm.ImageUrl);
                }
            }

            // The logging title uses the base RefCode, so alternate commands log under the
            // parent's reference rather than their Sku.
            res.TitleForLogging = x_StockItem.RefCode;

            // Together the steps below give IsChanged = IsImagesChanged or stock-only or alternate
            // data. The fallback at 248 copies IsImagesChanged even when UploadPics is None, so
            // changed images with pictures disabled still mark the command changed.
            res.IsChanged = false;

            if (res.IsImagesChanged && (x_Settings.UploadPics != SynchronizerSetting.PictureFlags.None))
            {
                res.IsChanged = true;
            }

            if (x_MapStockDataOnly)
            {
                res.IsChanged = true;
            }

            if (res.IsChanged == false)
            {
                res.IsChanged = res.IsImagesChanged;
            }

            if (x_AlternateData != null)
            {
                res.IsChanged = true;
            }

            return res;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static UploadItemCommandData CreateTestUploadItemCommandData(string ean, string asin, string sku, string title, decimal price, SiteCodeType x_Site, int stock = 1, int StockItemDBID = 0)
        {
            // Builds a minimal command for one site with only identifiers, a title, a price and
            // stock. StockItem and Mapping stay null, and so do all other site fields.
            var test = new UploadItemCommandData();
            test.StockItemDBID = StockItemDBID;
            test.EAN = ean;
            test.ASIN = asin;
            test.RefCode = sku;
            test.Stock = stock;

            var siteData = new UploadItemCommandSiteData();
            siteData.Title = title;

            test.SiteData.Add((int)x_Site, siteData);

            test.PriceBySiteId.Add((int)x_Site, price);

            return test;
        }

        #region IUploadItemStockCommandData Members

        /// <summary>
        /// Creates every collection up front, so InternalCreate and the listing-error methods can
        /// Add without null checks. Dates start at DateTime.MinValue and the currency starts as
        /// EUR.
        /// </summary>
        public UploadItemCommandData()
        {
            ImageDBIDs = new List<int>();
            ImageUrls = new List<string>();

            SiteData = new Dictionary<int, UploadItemCommandSiteData>();
            PriceBySiteId = new Dictionary<int, decimal>();

            IsVariation = false;
            VariationData = new StockItemVariationInstanceValueCaseInsensitiveDictionary();
            ParentStockItemDBID = 0;
            Parent = null;
            VariationList = new List<UploadItemCommandData>();
            IsParentStockItem = false;
            VariationSpecs = new List<ItemVariationSpec>();

            SaleStart = DateTime.MinValue;
            SaleEnd = DateTime.MinValue;
            LastPicturesUpdate = DateTime.MinValue;

            ShowOnStartPage = false;

            PicturesLastModified = DateTime.MinValue;

            IsChanged = false;
            IsImagesChanged = false;

            Currency = CurrencyCodeType.EUR;

            ListingErrors = new List<StockItemListingError>();

            ScalePriceData = new StockItemScalePriceData();
        }

        /// <summary>
        /// The stock item and the shop mapping the data was built from (SynchronizerCore.LogAction logs them).
        /// </summary>
        public StockItemEntity StockItem { get; set; }

        /// <summary>
        /// Create hands the same mapping instance to the root command and to every alternate
        /// command built with it.
        /// </summary>
        public ShopConnectorStockItemMappingsEntity Mapping { get; set; }

        public int StockItemDBID
        {
            get;
            set;
        }

        public string RefCode
        {
            get;
            set;
        }

        public int Stock
        {
            get;
            set;
        }

        public double VatPercent
        {
            get;
            set;
        }

        public int SmartCategoryID
        {
            get;
            set;
        }

        public string EAN
        {
            get;
            set;
        }

        public string ASIN
        {
            get;
            set;
        }

        public string UPC
        {
            get;
            set;
        }

        public string ISBN
        {
            get;
            set;
        }

        public int ShippingCategoryID
        {
            get;
            set;
        }

        public string ShippingCategoryNameMapped
        {
            get;
            set;
        }

        public string Manufacturer
        {
            get;
            set;
        }

        public string ManufacturerItemRefCode
        {
            get;
            set;
        }

        public int DeliveryTime
        {
            get;
            set;
        }

        public int GroupDBID
        {
            get;
            set;
        }

        public decimal CostPrice
        {
            get;
            set;
        }

        public DateTime AvailableFrom
        {
            get;
            set;
        }

        public DateTime PicturesLastModified
        {
            get;
            set;
        }

        public string TitleForLogging
        {
            get;
            set;
        }

        public decimal BaiscPrice_UnitsForBasicPrice
        {
            get;
            set;
        }

        public string BasicPrice_Unitname
        {
            get;
            set;
        }

        public string BasicPrice_UnitnameForBasicPric
        {
            get;
            set;
        }

        public decimal BasicPrice_UnitsPerSoldItem
        {
            get;
            set;
        }

        public double Width
        {
            get;
            set;
        }

        public double Height
        {
            get;
            set;
        }

        public double Depth
        {
            get;
            set;
        }

        public double Weight
        {
            get;
            set;
        }

        public DateTime LastPicturesUpdate
        {
            get;
            set;
        }

        public string ExternalItemID
        {
            get;
            set;
        }

        public int ConditionID
        {
            get;
            set;
        }

        public string ConditionDescription
        {
            get;
            set;
        }

        public List<int> ImageDBIDs
        {
            get;
            set;
        }

        public List<string> ImageUrls
        {
            get;
            set;
        }

        public Dictionary<int, UploadItemCommandSiteData> SiteData
        {
            get;
            set;
        }

        /// <summary>
        /// Keyed by site id; GetPriceForSiteSiteId reads from it and returns zero for sites that
        /// have no entry.
        /// </summary>
        public Dictionary<int, decimal> PriceBySiteId
        {
            get;
            set;
        }
        public bool IsVariation
        {
            get;
            set;
        }

        public StockItemVariationInstanceValueCaseInsensitiveDictionary VariationData
        {
            get;
            set;
        }

        public int ParentStockItemDBID
        {
            get;
            set;
        }

        public UploadItemCommandData Parent
        {
            get;
            set;
        }

        public List<UploadItemCommandData> VariationList
        {
            get;
            set;
        }

        public bool IsParentStockItem
        {
            get;
            set;
        }

        public List<ItemVariationSpec> VariationSpecs
        {
            get;
            set;
        }

        public decimal SalePrice
        {
            get;
            set;
        }

        public DateTime SaleStart
        {
            get;
            set;
        }

        public DateTime SaleEnd
        {
            get;
            set;
        }

        public decimal UVP
        {
            get;
            set;
        }

        public string ExternalUrl
        {
            get;
            set;
        }

        public int SortOrder
        {
            get;
            set;
        }

        public int SortOrderOnStartPage
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, but the constructor sets false and InternalCreate copies the item's value.
        /// </summary>
        public bool? ShowOnStartPage
        {
            get;
            set;
        }

        public int FSKAge
        {
            get;
            set;
        }

        public bool NotDiscountable
        {
            get;
            set;
        }

        public bool NoStockAdjustment
        {
            get;
            set;
        }

        public bool IsCopyWithAlternateData
        {
            get;
            set;
        }

        public bool IsChanged
        {
            get;
            set;
        }

        public bool IsImagesChanged
        {
            get;
            set;
        }

        public int Group2DBID
        {
            get;
            set;
        }

        /// <summary>
        /// Reading inverts _HasStockDataOnly and setting stores the inverse, so setting true clears
        /// the stock-only state.
        /// </summary>
        public bool AmazonFullItemUpload
        {
            get
            {
                return false == _HasStockDataOnly;
            }
            set
            {
                _HasStockDataOnly = !value;
            }
        }

        public CurrencyCodeType Currency
        {
            get;
            set;
        }

        public StockItemScalePriceData ScalePriceData
        {
            get;
            set;
        }

        /// <summary>
        /// A parent ignores its own ImageDBIDs and answers from its variations, so a parent with an
        /// empty VariationList returns false. Taking Distinct before Count gives the same answer as
        /// Any.
        /// </summary>
        public bool ShouldUploadImages { get { if (this.IsParentStockItem) { return this.VariationList.SelectMany(f => f.ImageDBIDs).Distinct().Count() > 0; } else { return ImageDBIDs.Any(); } } }

        public List<StockItemListingError> ListingErrors
        {
            get;
            set;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCaptionForLogging()
        {
            // Joins the parts with spaces and skips a blank EAN or ASIN, so RefCode "A1" with ASIN
            // "B2" and no EAN gives "A1 B2".
            var res = RefCode;

            if (string.IsNullOrWhiteSpace(EAN) == false)
            {
                res += " " + EAN;
            }

            if (string.IsNullOrWhiteSpace(ASIN) == false)
            {
                res += " " + ASIN;
            }

            return res;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal GetPriceForSiteSiteId(int x_SiteId)
        {
            // A missing site and a stored price of zero both return decimal.Zero, so callers
            // cannot tell them apart.
            var result = decimal.Zero;

            if (this.PriceBySiteId.TryGetValue(x_SiteId, out result))
            {
                return result;
            }

            return decimal.Zero;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UploadItemCommandSiteData GetSiteData(int x_SiteId)
        {
            // On a missing key TryGetValue overwrites result with null, so the new instance is
            // discarded and null is returned; callers must null-check.
            var result = new UploadItemCommandSiteData();

            this.SiteData.TryGetValue(x_SiteId, out result);

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddListingError(string x_Message, StockItemDetailFieldIndex x_Field, int x_SiteID = -1, string x_SerializedDataInnerFieldKey = "", bool x_IsError = true)
        {
            // Each error is stamped with local time from DateTime.Now and stores the field enum's
            // name as text. The site id defaults to -1.
            this.ListingErrors.Add(new StockItemListingError(x_Message, DateTime.Now, x_Field.ToString(), x_SiteID, x_SerializedDataInnerFieldKey, x_IsError));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddListingError(string x_Message, StockItemFieldIndex x_Field, int x_SiteID = -1, string x_SerializedDataInnerFieldKey = "", bool x_IsError = true)
        {
            // Same as the overload above, but it takes a stock item field instead of a stock item
            // detail field.
            this.ListingErrors.Add(new StockItemListingError(x_Message, DateTime.Now, x_Field.ToString(), x_SiteID, x_SerializedDataInnerFieldKey, x_IsError));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddGeneralListingError(string x_Message, int x_SiteID = -1, string x_SerializedDataInnerFieldKey = "", bool x_IsError = true)
        {
            // General errors store an empty field name, since they refer to no single field.
            this.ListingErrors.Add(new StockItemListingError(x_Message, DateTime.Now, "", x_SiteID, x_SerializedDataInnerFieldKey, x_IsError));
        }
        #endregion

        #region IUploadItemStockCommandData Members

        /// <summary>
        /// Exposes the same Parent through the interface type; InternalCreate never sets it, so it
        /// stays null unless assigned elsewhere.
        /// </summary>
        IUploadItemStockCommandData IUploadItemStockCommandData.Parent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.Parent; }
        }

        List<IUploadItemStockCommandData> IUploadItemStockCommandData.VariationList
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Builds a new list on each read, so adding to or removing from the returned list
                // leaves VariationList unchanged.
                return this.VariationList.Cast<IUploadItemStockCommandData>().ToList();
            }
        }

        UploadItemCommandData IUploadItemStockCommandData.ItemData
        {
            // Returns this instance, which gives interface callers the concrete class with all its
            // properties.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this; }
        }

        #endregion
    }
}
