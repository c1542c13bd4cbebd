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
          
        }

        /// <summary>
        /// Reports successes, not failures.
        /// </summary>
        protected void UpdateItemStockInternal(List<IUploadItemStockCommandData> x_UploadDatas, List<IUploadItemStockCommandData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        { 
        }
    }
}
