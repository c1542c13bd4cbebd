using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Common;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

namespace ElviZa
{
    /// <summary>
    /// eBay work on several stock items at once, as the stock list's dialogs call it.
    /// </summary>
    public static partial class EbayHelper
    {
        /// <summary>
        /// Revises on eBay the listed items of the stock items (the session's user and site unless all
        /// are asked for). Each takes its stock item's data of its site as asked: start and Buy It Now
        /// price of an auction, the shop price of a fixed-price listing, title and subtitle with the
        /// texts, VAT percent and UVP of the stock item; a listing with bids is left when asked. A
        /// simulation only reports. The other options name data the program does not hold per listing
        /// (templates, pictures, car parts, GPSR, catalog, store categories, codes) and change nothing.
        /// Gives the number of listings revised.
        /// </summary>
        public static int ReviseMultipleStockItemsOnEbay(List<int> x_StockItemDBIDs, StatusPublisher x_StatusPublisher, bool x_SimulateOnly,
            bool x_AllSites, bool x_AllUsers, bool x_UpdateVatPercent, bool x_UpdateStartPrice, bool x_UpdateBinPrice, bool x_UpdateFixedPrice,
            bool x_SkipItemsWithBids, bool x_AlwaysReviseBinPrices, bool x_AlwaysReviseProductID, bool x_UpdateExistingUVPOnly,
            bool x_AlwaysReviseItemSku, bool x_UpdateShippingCostsUseShippingCostsCategoryID, bool x_UpdateUVP, bool x_CancelInactiveItems,
            bool x_UpdateItemSpecifics, bool x_RecreateContent, ItemsEntity x_RecreateContentTemplate, bool x_UpdateTexts,
            bool x_UpdateCarPartsData, bool x_UpdateProductCode, bool x_UpdateEbayPictures, ItemsEntity x_PictureOptionsTemplate,
            bool x_UpdateEbayStoreCategories, bool x_UpdateRefCode, bool x_UpdateGPSRData, bool x_UpdateCatalogProduct)
        {
            StatusPublisherHelper sph = new StatusPublisherHelper(x_StatusPublisher);
            EbaySessionManager esm = Global.EbaySessionMgr;
            RelationPredicateBucket filter = new RelationPredicateBucket(ItemsFields.StockItemDBID == x_StockItemDBIDs);
            filter.PredicateExpression.AddWithAnd(ItemsFields.DbItemStatus == (int)ItemStatusTypeCode.ItemListed);
            if (!x_AllUsers)
                filter.PredicateExpression.AddWithAnd(ItemsFields.DbUserID == esm.ActiveDBUserID);
            if (!x_AllSites)
                filter.PredicateExpression.AddWithAnd(ItemsFields.SiteID == (int)esm.EbayConfig.CurrentSite);
            EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>(new ItemsEntityFactory());
            EntityCollection<StockItemEntity> stockItems = new EntityCollection<StockItemEntity>(new StockItemEntityFactory());
            EntityCollection<StockItemDetailEntity> details = new EntityCollection<StockItemDetailEntity>(new StockItemDetailEntityFactory());
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(items, filter);
                adapter.FetchEntityCollection(stockItems, new RelationPredicateBucket(StockItemFields.ID == x_StockItemDBIDs));
                adapter.FetchEntityCollection(details, new RelationPredicateBucket(StockItemDetailFields.StockItemDBID == x_StockItemDBIDs));
            }
            sph.UpdateStatus(items.Count + " listings of " + x_StockItemDBIDs.Count + " stock items", 0, StatusPublisherResult.Ok);

            int revised = 0, done = 0;
            EbaySynchronizer synchronizer = new EbaySynchronizer(esm);
            foreach (ItemsEntity item in items)
            {
                if (x_StatusPublisher != null && x_StatusPublisher.Status == StatusPublisherResult.Aborting)
                    break;
                int progress = 100 * ++done / items.Count;
                if (x_SkipItemsWithBids && !string.IsNullOrEmpty(item.HighBidderUserID))
                {
                    sph.UpdateStatus(item.ItemID + ": has bids, left as it is", progress, StatusPublisherResult.Ok);
                    continue;
                }
                bool fixedPrice = esm.ItemMgr.IsFixedPriceFormat(item.ListingType);
                StockItemDetailEntity detail = details.FirstOrDefault(d => d.StockItemDBID == item.StockItemDBID && d.SiteID == item.SiteID);
                StockItemEntity stockItem = stockItems.FirstOrDefault(s => s.ID == item.StockItemDBID);
                if (detail != null)
                {
                    if (x_UpdateStartPrice && !fixedPrice && detail.StartPrice > 0)
                        item.StartPrice = detail.StartPrice;
                    if (x_UpdateBinPrice && !fixedPrice && detail.BuyItNowPrice > 0)
                        item.BuyItNowPrice = detail.BuyItNowPrice;
                    if (x_UpdateFixedPrice && fixedPrice && detail.ShopPrice > 0)
                        item.StartPrice = detail.ShopPrice;
                    if (x_UpdateTexts && !string.IsNullOrEmpty(detail.ItemTitle ?? detail.Title))
                        item.Title = detail.ItemTitle ?? detail.Title;
                    if (x_UpdateTexts && detail.Subtitle != null)
                        item.SubTitle = detail.Subtitle;
                }
                if (stockItem != null && x_UpdateVatPercent)
                    item.VAT_Percent = stockItem.VatPercent;
                if (stockItem != null && x_UpdateUVP && (!x_UpdateExistingUVPOnly || item.UVP > 0))
                    item.UVP = stockItem.UVP;
                if (x_SimulateOnly)
                {
                    sph.UpdateStatus(item.ItemID + ": would be revised (" + item.Title + ", " + item.StartPrice + ")", progress, StatusPublisherResult.Ok);
                    continue;
                }
                if (!synchronizer.ReviseItem(item, true, sph, new EbaySynchronizer.ReviseItemOptions()))
                    continue;
                esm.ItemMgr.SaveItem(item);
                revised++;
            }
            sph.UpdateStatus(revised + " listings revised", 100, StatusPublisherResult.Ok);
            return revised;
        }
    }
}
