/*
 * Sends changed stock levels to WooCommerce one item at a time and tells the base command which
 * items failed. UpdateItemStock runs UpdateItemStockInternal to collect the items the shop
 * accepted, then reports every other item as unsuccessful.
 */
using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using Utils.DataTypes;
using System.Windows.Forms;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    /// <summary>
    /// Uploads changed stock levels to WooCommerce.
    /// </summary>
    public class WooCommerceUploadStockCommand : UploadModifiedStockCommand
    {
        /// <summary>
        /// Stock rows the shop does not accept go into x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void UpdateItemStock(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var successful = new List<IUploadItemStockCommandData>();
            UpdateItemStockInternal(x_UploadDatas, successful, x_Sph, x_CancelableObject);
            // Items skipped by cancellation are missing from the success list too, so they are
            // reported as unsuccessful.
            x_OutUnsuccessfulTransfered.AddRange(x_UploadDatas.FindAll(d => !successful.Contains(d)));
        }

        /// <summary>
        /// Reports successes, not failures.
        /// </summary>
        protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        { 
            // One call per product (a variation through its parent product); a refused one is logged and left out.
            var settings = Synchronizer.Core.Settings;
            WooCommerceRestClient client = WooCommerceRestClientFactory.CreateLatestSupportedClient(settings.Log, Synchronizer.Core.LogFile, settings.Url, settings.Username, settings.Password);
            foreach (IUploadItemStockCommandData data in x_UploadDatas)
            {
                // Checked before each item, so the call already under way still finishes.
                if (x_CancelableObject != null && x_CancelableObject.Cancel) break;
                try
                {
                    // Variations go to the variation stock call, plain products to the product
                    // call.
                    if (data.ItemData.IsVariation) client.UpdateVariationStock(data);
                    else client.UpdateProductStock(data);
                    // An item counts as successful only when the call returned without throwing.
                    x_OutSuccessfulTransfered.Add(data);
                    Synchronizer.Core.LogAction(data.ItemData, "UpdateStock", data.ItemData.Stock.ToString(), false);
                }
                catch (System.Exception ex)
                {
                    // The failure is logged with the error flag set and the loop moves on to the
                    // next item.
                    Synchronizer.Core.LogAction(data.ItemData, "UpdateStock", ex.Message, true);
                    x_Sph?.AddStatus(StatusPublisherResult.Error, data.ItemData.TitleForLogging + ": " + ex.Message);
                }
            }
        }
    }
}
