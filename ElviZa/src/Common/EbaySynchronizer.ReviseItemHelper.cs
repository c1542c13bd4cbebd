using System;
using System.ComponentModel;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.Common
{
    // The older synchronizer's members Helpers/ebay/ReviseItemHelper calls, built over this
    // synchronizer's EndItem and ReviseItem.
    public sealed partial class EbaySynchronizer
    {
        private BackgroundWorker _ReviseBackgroundWorker;

        /// <summary>
        /// The worker the revise runs share; the synchronizer keeps each run's result (or its error) in
        /// _LastBWResult when the run completes.
        /// </summary>
        public BackgroundWorker _BackgroundWorker
        {
            get { return _ReviseBackgroundWorker; }
            set
            {
                _ReviseBackgroundWorker = value;
                if (value != null)
                    value.RunWorkerCompleted += (x_s, x_args) => _LastBWResult = x_args.Error ?? (x_args.Cancelled ? null : x_args.Result);
            }
        }

        public object _LastBWResult;

        public enum ReviseResult
        {
            Ok,
            NoOverlappingMaseters
        }

        /// <summary>The older catalog products and master data: another generation's catalog, which the program does not hold.</summary>
        public object eBayCatalogProducts => null;
        public object MasterCoreData => null;

        /// <summary>Ends the listing on eBay (no longer available).</summary>
        public void CloseItem(ItemsEntity x_Item)
        {
            EndItem(x_Item.ItemID, EndReasonCodeType.NotAvailable, null);
        }

        /// <summary>Saves the listing's changed values.</summary>
        public void UpdateItem(ItemsEntity x_Item)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_Item);
        }

        /// <summary>
        /// Revises the listing on eBay as the session's DbUser: this synchronizer's revise sends the whole listing,
        /// with the product ID and GPSR data as asked; the other options name parts it does not revise one by one.
        /// eBay's refusal is thrown with its message.
        /// </summary>
        public ReviseResult ReviseItem(ItemsEntity x_Item, string x_UVP, bool x_UpdateCatalogProduct, bool x_UpdateExternalProductId,
            bool x_UpdateCarPartsData, bool x_UpdateExistingUVPOnly, bool x_UpdateGPSRData, bool x_RecreateContent, bool x_UpdateEbayPictures,
            bool x_UpdateRefCode, bool x_AlwaysReviseItemSku, int x_PictureOptionsStockItemTemplateID, bool x_ForceUpdate, bool x_UpdateItemSpecifics,
            bool x_UpdateEbayStoreCategories, bool x_UpdateTexts, bool x_UpdateStartPrices, bool x_UpdateBinPrices, bool x_UpdateFixedPrices,
            bool x_UpdateVatPercent, bool x_UpdateShippingCostsByShippingCostsCategory, int? x_DBUserID, bool x_AlwaysReviseProductID)
        {
            eBay.Service.Core.Sdk.ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(EbaySessionMgr.EbayConfig.Environment, EbaySessionMgr.EbayConfig.DbUser, null);
            string msg = null;
            if (!ReviseItem(context, x_Item, false, x_AlwaysReviseProductID, x_UpdateGPSRData, 0, ref msg))
                throw new ApplicationException(msg);
            return ReviseResult.Ok;
        }
    }
}
