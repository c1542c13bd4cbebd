/*
 * Uploads order state changes to the marketplace. Each update is handled in turn. Paid updates
 * call MarkOrderAsPaid, and shipped updates send a shipment confirmation. NotAssigned and any
 * other type are skipped. For shipments, transactions are grouped by TransactionID into one line
 * per order line with the summed quantity and that line's SKU. The ship date is the invoice
 * creation date when one exists. Any exception while building or sending a shipment skips only
 * that update. An exception from the paid call ends the whole loop. Replies from both calls are
 * not examined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TriggerSpec = ElviZa.Connectors.SellingPlatforms.Interfaces.IOrderCancelationTrigger.TriggerSpecification;
using Utils.Sys;
using Utils.DataTypes;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class UploadModifiedOrderStateCommand : IConnectorUploadOrderStateCommand
    {
        /// <summary>
        /// Supplies the orders and shipments API wrappers used for each update.
        /// </summary>
        private Shopware6Connector _Connector;

        public UploadModifiedOrderStateCommand(Shopware6Connector x_Connector)
        {
            _Connector = x_Connector;
        }

        public void UploadPaidAndShippedState(IEnumerable<IUploadOrderStateData> x_UploadData, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            foreach (var statusUpdate in x_UploadData)
            {
                if (statusUpdate.UpdateType == TriggerSpec.NotAssigned)
                    continue;

                if (statusUpdate.UpdateType == TriggerSpec.Paid)
                {
                    string response = _Connector.GetOrdersApi().MarkOrderAsPaid(statusUpdate.ExternalOrderID);
                }
                else if (statusUpdate.UpdateType == TriggerSpec.Shipped)
                {
                    try
                    {
                        List<IOrderTransactionData> shippedItems = statusUpdate.Transactions;

                        // An update without transactions sends nothing; a null list throws instead
                        // and is skipped by the catch.
                        if (shippedItems.Count == 0)
                            continue;

                        var data = new OrderShipmentConfirmation
                        {
                            OttoOrderNumber = statusUpdate.ExternalOrderID,
                            LineItems = new List<LineItemShipmentConfirmation>(),
                        };

                        // Transactions A with quantity 1, A with 2 and B with 1 become two lines,
                        // A with 3 and B with 1.
                        var shippedItemsGroupedByExternalItemId = shippedItems.GroupBy(item => item.TransactionID);


                        //marketPlaceItemData is used to get the marketplace_item_no(SKU) for a given ExternalItemId(order item id)
                        var marketPlaceItemData = statusUpdate.Transactions.GroupBy(x => x.TransactionID).Select(x => x.First());


                        // Replaces the list set in the initializer, so the confirmation starts
                        // with no lines.
                        data.LineItems = new List<LineItemShipmentConfirmation>();

                        foreach (var item in shippedItemsGroupedByExternalItemId)
                        {
                            data.LineItems.Add(new LineItemShipmentConfirmation
                            {
                                MarketplaceItemNo = marketPlaceItemData.FirstOrDefault(x => x.TransactionID == item.Key)?.Sku,
                                OttoOrderLineitemId = item.Key,
                                Quantity = (int)item.Sum(x => x.Quantity)
                            });
                        }

                        var invoice = statusUpdate.GetInvoice();

                        // Without an invoice or a creation date, ShipDate keeps its default value.
                        if (invoice?.Created is { } created)
                        {
                            data.ShipDate = created;
                        }

                        string response = _Connector.GetShipmentsApi().CreateOrderShipmentAsync(data);
                    }
                    catch (Exception)
                    {
                        // A failed shipment skips only this update; the others are still sent.
                        continue;
                    }
                }
            }
        }
    }
}
