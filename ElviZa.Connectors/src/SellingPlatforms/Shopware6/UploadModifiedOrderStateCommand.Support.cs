using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using ElviZa.Connectors.SellingPlatforms.Otto.Api;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

// What UploadModifiedOrderStateCommand, Otto code of another generation, calls of that generation's
// code and of the order-state data. The order's items are the data's
// transactions (read in place); the Otto API members send nothing, as their neighbours in ElviZa.Connectors's
// Otto APIs do.

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class Shopware6Connector
    {
        /// <summary>
        /// Otto's orders API on the connector's configuration.
        /// </summary>
        internal OrdersV4Api GetOrdersApi()
        {
            return new OrdersV4Api(new Configuration(Config));
        }

        /// <summary>
        /// Otto's shipments API on the connector's configuration.
        /// </summary>
        internal ShipmentsV1Api GetShipmentsApi()
        {
            return new ShipmentsV1Api(new Configuration(Config));
        }
    }

    /// <summary>
    /// An order's invoice as the order-state command reads it: its creation date.
    /// </summary>
    public class OrderStateInvoice
    {
        public DateTime? Created { get; set; }
    }

    internal static class UploadOrderStateDataSupport
    {
        extension(IUploadOrderStateData x_Data)
        {
            /// <summary>
            /// The state an update carries: shipped while the shipped state is not uploaded yet,
            /// else paid while the paid state is not uploaded yet, else none.
            /// </summary>
            public IOrderCancelationTrigger.TriggerSpecification UpdateType =>
                x_Data.IsShipped && !x_Data.ShippedStateUploaded ? IOrderCancelationTrigger.TriggerSpecification.Shipped
                : x_Data.IsPaid && !x_Data.PaidStateUploaded ? IOrderCancelationTrigger.TriggerSpecification.Paid
                : IOrderCancelationTrigger.TriggerSpecification.NotAssigned;

            /// <summary>
            /// The order-state data carries no invoice: none, so the ship date keeps its default.
            /// </summary>
            public OrderStateInvoice GetInvoice()
            {
                return null;
            }
        }
    }
}

namespace ElviZa.Connectors.SellingPlatforms.Interfaces
{
    /// <summary>
    /// What triggers an order-state upload.
    /// </summary>
    public interface IOrderCancelationTrigger
    {
        public enum TriggerSpecification
        {
            NotAssigned,
            Paid,
            Shipped
        }
    }
}

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// The shipment of an order's items, confirmed to Otto.
    /// </summary>
    public class OrderShipmentConfirmation
    {
        public string OttoOrderNumber { get; set; }
        public List<LineItemShipmentConfirmation> LineItems { get; set; }
        public DateTime ShipDate { get; set; }
    }

    /// <summary>
    /// One shipped order item of an OrderShipmentConfirmation.
    /// </summary>
    public class LineItemShipmentConfirmation
    {
        public string MarketplaceItemNo { get; set; }
        public string OttoOrderLineitemId { get; set; }
        public int Quantity { get; set; }
    }
}

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public partial class OrdersV4Api
    {
        /// <summary>
        /// Marks the order paid. Like the other requests of this API, it sends nothing (no address
        /// for it is set) and answers null.
        /// </summary>
        public string MarkOrderAsPaid(string x_OrderNumber)
        {
            return null;
        }
    }

    public partial class ShipmentsV1Api
    {
        /// <summary>
        /// Confirms the shipment. Like the other requests of this API, it sends nothing (no address
        /// for it is set) and answers null.
        /// </summary>
        public string CreateOrderShipmentAsync(OrderShipmentConfirmation x_Confirmation)
        {
            return null;
        }
    }
}
