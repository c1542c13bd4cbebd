/*
 * Uploads paid or shipped order states to a Magento shop for a batch that must belong to a single
 * shop profile. The base-class hook passes the batch to UploadOrderState. UploadOrderState filters
 * the items, builds shipments from their invoices, logs in once and sends one status update per
 * item, recording each item whose connection succeeded. The hook then reports every other item as
 * unsuccessful.
 */
using ElviZa.Helpers.Synchronizers.Commands;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using Utils.Sys;
using Utils.DataTypes;
using System.Linq;
using Utils;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    public class MagentoRestUploadOrderStateCommand : UploadOrderStateCommand
    {
        protected override void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            var successful = new List<UploadOrderStateData>();
            this.UploadOrderState(x_UploadData, successful, x_Sph, x_CancelableObject);
            // Items removed by the account filter, and items of a sync type that has no case
            // below, also end up in this list.
            x_OutUnsuccessfulTransfered.AddRange(x_UploadData.FindAll(d => !successful.Contains(d)));
        }

        [SuppressMessage("Build", "CA1804:Remove unused local variables", Justification = "<Pending>")]
        protected void UploadOrderState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutSuccessfulTransfered, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            // The sync type is taken from the first item only and applied to all items; an empty
            // batch returns without any call.
            var syncType = x_UploadData.FirstOrDefault()?.SyncType;
            if (syncType == null)
            {
                return;
            }
            using (DataAccessAdapter dbManager = new DataAccessAdapter())
            {
                int? usedShopProfileID = x_UploadData?.Select(data => data.Account.FK_OnlineShopProfileID).Distinct().OneOrDefault();
                // A null result aborts the whole batch with an exception whose message treats it
                // as items from several shop profiles.
                if (usedShopProfileID == null)
                {
                    throw new Exception($"Invalid attempt to do multi shop state order {x_UploadData.FirstOrDefault().Order.ExternalRefCode} state changes.");
                }
                MagentoConnectionData connectionData = this.GetMagentoConnectionData(usedShopProfileID.Value);

                // Keeps an item only when its transfer account is the account itself, or when the
                // account has no old marketplace profile ID.
                IEnumerable<UploadOrderStateData> allAccountsData = x_UploadData.Where(data => data.AccountUsedForOrderTransfer == data.Account || data.Account.OldFK_MarketplaceProfileID == null);

                // ToDictionary throws if two distinct shipments share an InvoiceID; the map is
                // built even for a batch of type Paid.
                IDictionary<int, Magento.MagentoShipment> shipmentByInvoiceIDs = allAccountsData.Where(data => data.Invoice != null).Select(data => data.Invoice.GetCreateShipment()).Distinct().ToDictionary(item => item.InvoiceID);

                MagentoRestClient client = new MagentoRestClient(connectionData);
                // One login serves every update in the batch.
                client.Login();

                foreach (UploadOrderStateData singleOrderData in allAccountsData)
                {
                    DocumentEntity usedOrder = singleOrderData.Order;

                    DocumentEntity usedInvocie = singleOrderData.Invoice;

                    ShippingData shippingData = singleOrderData.ShippingData;

                    switch (syncType)
                    {

                        case UploadOrderStateType.Paid:

                            //order status - processing in method - duplicate order number 

                            bool isPaymentSuccess = client.UpdateOrderStatus(usedOrder, "processing", shippingData?.PaidOn, $"Payment success on client {Environment.MachineName}", x_CancelableObject).HasConnectionSucceded;

                            // Only a successful connection marks the item as transferred.
                            if (isPaymentSuccess)
                            {
                                x_OutSuccessfulTransfered.Add(singleOrderData);
                            }

                            break;

                        // The lookup expects an invoice whose ApAppId is a key of
                        // shipmentByInvoiceIDs; otherwise it throws, and the remaining items are
                        // not processed.
                        case UploadOrderStateType.PaidAndShipped:
                            //order status - closed in method - duplicate order number
                            Magento.MagentoShipment shipment = shipmentByInvoiceIDs[usedInvocie.ApAppId];

                            bool shipConnection = client.UpdateOrderStatus(usedOrder, "closed", shippingData?.ShippedOn, $"Shipped on client {Environment.MachineName}", shipment.ShipmentMethodIDs, x_CancelableObject).HasConnectionSucceded;

                            if (shipConnection)
                            {
                                x_OutSuccessfulTransfered.Add(singleOrderData);
                            }
                            break;
                    }
                }
            }
        }
    }
}
