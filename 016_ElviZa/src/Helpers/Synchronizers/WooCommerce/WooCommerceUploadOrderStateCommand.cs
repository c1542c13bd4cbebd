using System.Collections.Generic;
using ElviZa;
using ElviZa.Connectors;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.Helpers.Synchronizers.Virtuemart;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    /// <summary>
    /// Uploads order states to WooCommerce.
    /// </summary>
    public class WooCommerceUploadOrderStateCommand : UploadOrderStateCommand
    {
        /// <summary>
        /// Orders whose paid or shipped state was not accepted go into x_OutUnsuccessfulTransfered.
        /// </summary>
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
        }

        /// <summary>
        /// Fills the success list, unlike the override, which reports failures.
        /// </summary>
        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            
        }
    }
}
