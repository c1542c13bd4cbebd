/*
 * Pushes order states to a WooCommerce shop. UploadOrderState collects the orders that went
 * through, and UploadPaidAndShippedState reports every other input order as not transferred.
 */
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
    public class WooCommerceUploadOrderStateCommand : UploadOrderStateCommand
    {
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var successful = new List<UploadOrderStateData>();
            UploadOrderState(x_UploadData, successful, x_Sph, x_CancelableObject);
            // For three orders where the second throws, only order 2 is returned; cancelling after
            // the first returns orders 2 and 3.
            x_OutUnsuccessfulTransfered.AddRange(x_UploadData.FindAll(d => !successful.Contains(d)));
        }

        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // One call per order; a refused one is reported and left out.
            var settings = Synchronizer.Core.Settings;
            // One client serves the whole batch, given the settings' username and password as
            // consumer key and secret.
            WooCommerceRestClient client = WooCommerceRestClientFactory.CreateLatestSupportedClient(settings.Log, Synchronizer.Core.LogFile, settings.Url, settings.Username, settings.Password);
            foreach (UploadOrderStateData data in x_UploadData)
            {
                if (x_CancelableObject != null && x_CancelableObject.Cancel) break;
                try
                {
                    // Sends completed if shipped, else processing; a status other than OK or
                    // Created throws, which skips the Add below.
                    client.UpdateOrderState(data);
                    x_OutSuccessfulTransfered.Add(data);
                }
                catch (System.Exception ex)
                {
                    // A failed order is logged and reported under its number, and the loop goes on
                    // with the next one.
                    Synchronizer.Core.LogException(ex, data.ExternalOrderID);
                    x_Sph?.AddStatus(StatusPublisherResult.Error, data.OrderNr + ": " + ex.Message);
                }
            }
        }
    }
}
