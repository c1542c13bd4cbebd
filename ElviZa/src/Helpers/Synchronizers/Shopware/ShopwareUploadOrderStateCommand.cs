using System;
using System.Collections.Generic;

using Utils.DataTypes;
using Utils.Sys;
using Utils.Forms;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.Shopware
{
    /// <summary>
    /// This class is used to upload the state of orders to the shop like paid, shipped, etc.
    /// </summary>
    public class ShopwareUploadOrderStateCommand : UploadOrderStateCommand
    {
        /// <summary>
        /// Returns null when the synchronizer is not a ShopwareSynchronizer.
        /// </summary>
        public ShopwareSynchronizer ResolvedSynchronizer
        {
            get
            {
                return _Synchronizer as ShopwareSynchronizer;
            }
        }

        /// <summary>
        /// Orders with a shipment date are sent first. Orders without one, and shipped orders whose
        /// first send failed, are then sent again in a second pass.
        /// </summary>
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {            
            // this function is called for paid and shipped state

            // produce two subsets, one with shipped and one with paid states
            List<UploadOrderStateData> subSetShipped = x_UploadData.FindAll(v => v.ShippingDate != DateTime.MinValue);
            // Collects the orders whose shipped state was sent successfully in the first pass.
            List<UploadOrderStateData> successfulShipped = new List<UploadOrderStateData>();
            List<UploadOrderStateData> withoutShipped = new List<UploadOrderStateData>();
            withoutShipped.AddRange(x_UploadData.FindAll(v => v.ShippingDate == DateTime.MinValue));
            
            // upload shipped for all elements where shipping != invalid time
            UploadOrderState(subSetShipped, successfulShipped, x_Sph, x_CancelableObject);
            x_OutUnsuccessfulTransfered.AddRange(successfulShipped);
            // Matching is done by OrderID, so a shipped order that failed goes into the second
            // pass.
            withoutShipped.AddRange(subSetShipped.FindAll(v => successfulShipped.Exists(v2 => v.OrderID == v2.OrderID) == false));
            // The caller's input list is emptied here; after this call the caller cannot use it.
            x_UploadData.Clear();

            // if there are upload data that were not uploaded with a separate shipped state call, upload paid and shipped. Readonly duplicated data (e.g. ShipmentDateTime) will be ignored while writing
            if( withoutShipped.Count > 0 )
            {                
                // Adds the second-pass orders that were sent successfully to the output list,
                // skipping any OrderID already in it.
                List<UploadOrderStateData> successfulWithout = new List<UploadOrderStateData>();
                UploadOrderState(withoutShipped, successfulWithout, x_Sph, x_CancelableObject);
                x_OutUnsuccessfulTransfered.AddRange(successfulWithout.FindAll(v => x_OutUnsuccessfulTransfered.Exists(v2 => v.OrderID == v2.OrderID) == false));
            }
        }

        /// <summary>
        /// Sends each order state separately and adds only the ones the access layer reports as
        /// written to x_OutSuccessfulTransfered. A null output list is allowed.
        /// </summary>
        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            int progress = 0;
            foreach( UploadOrderStateData data in x_UploadData )
            {
                x_Sph.SetProgress("Aktualisieren der Bestellzustände", "Order " + data.OrderID + " wird aktualisiert", 100.0 / x_UploadData.Count * progress);
                // Cancelling returns before the order's state is written; orders already sent stay
                // sent.
                if( x_CancelableObject != null && x_CancelableObject.Cancel )
                    return;
                try
                {                    
                    if( ResolvedSynchronizer.GetShopUAccessManager().GetShopUAccess().InsertOrUpdateRecord(data, x_Sph, x_CancelableObject) )
                    {
                        if( x_OutSuccessfulTransfered != null )
                            x_OutSuccessfulTransfered.Add(data);
                    }
                }
                catch( Exception exc )
                {
                    _Synchronizer.LogCommunicationException(exc);
                }
                // The item log line is written even when the call threw or returned false.
                x_Sph.SetItemLogger("Bestellzustand aktualisiert");
                ++progress;
            }
        }
    }
}
