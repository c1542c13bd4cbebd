/*
 * Plugs a Hitmeister variant into UploadModifiedStockCommand by overriding its stock-update step,
 * UpdateItemStock.
 */
namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers.Synchronizers.Commands;

    using Utils;
    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Upload modified stock to hitmeister.
    /// </summary>
    public class HitmeisterUploadModifiedStockCommand : UploadModifiedStockCommand
    {
        /// <summary>
        /// The empty body sends no stock data and leaves x_OutUnsuccessfulTransfered unchanged, so
        /// no item is reported as failed.
        /// </summary>
        protected override void UpdateItemStock(System.Collections.Generic.List<IUploadItemStockCommandData> x_UploadDatas, System.Collections.Generic.List<IUploadItemStockCommandData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }
    }
}
