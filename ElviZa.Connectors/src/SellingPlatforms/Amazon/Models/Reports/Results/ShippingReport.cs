/*
 * Holds one row of a shipping report as CsvHelper reads it, with each property filled from the
 * column that ShippingReportMap assigns to it.
 */
using System;

using CsvHelper.Configuration;
using CsvHelper.Configuration.Attributes;
using CsvHelper.TypeConversion;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results
{
    public class ShippingReport
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Filled from the order-item-id column; a blank or non-numeric value there fails the
        /// row's conversion because long has no empty state.
        /// </summary>
        public long OrderItemId { get; set; }
        /// <summary>
        /// The dates, the quantity, the prices and the invoiced flag are value types parsed from
        /// text, so, as with OrderItemId, a blank cell in any of them cannot be stored and fails
        /// the row's conversion.
        /// </summary>
        public DateTime PurchaseDate { get; set; }
        public DateTime PaymentsDate { get; set; }
        public string BuyerEmail { get; set; }
        public string BuyerPhoneNumber { get; set; }
        public string Sku { get; set; }
        public string ProductName { get; set; }
        public int QuantityPurchased { get; set; }
        public string Currency { get; set; }
        public double ItemPrice { get; set; }
        public double ItemTax { get; set; }
        public double ShippingPrice { get; set; }
        public double ShippingTax { get; set; }
        public string ShipServiceLevel { get; set; }
        public string ShipServiceName { get; set; }
        public string RecipientName { get; set; }
        public string ShipAddress1 { get; set; }
        public string ShipAddress2 { get; set; }
        public string ShipAddress3 { get; set; }
        public string ShipCity { get; set; }
        public string ShipState { get; set; }
        public string ShipPostalCode { get; set; }
        public string ShipCountry { get; set; }
        public string ShipPhoneNumber { get; set; }
        public double ItemPromotionDiscount { get; set; }
        /// <summary>
        /// The whole item-promotion-ids cell lands in this single string and is not split into
        /// separate ids.
        /// </summary>
        public string ItemPromotionId { get; set; }
        public double ShipPromotionDiscount { get; set; }
        public string ShipPromotionId { get; set; }
        /// <summary>
        /// The delivery window is kept as raw text, so these cells are never parsed as dates and a
        /// blank one cannot fail conversion.
        /// </summary>
        public string DeliveryStartDate { get; set; }
        public string DeliveryEndDate { get; set; }
        public string DeliveryTimeZone { get; set; }
        public string DeliveryInstructions { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public bool IsAmazonInvoiced { get; set; }
        public double VatExclusiveItemPrice { get; set; }
        public double VatExclusiveShippingPrice { get; set; }
        /// <summary>
        /// Unlike the other VAT-exclusive amounts, this one stays text, so an empty or non-numeric
        /// giftwrap cell is read without error.
        /// </summary>
        public string VatExclusiveGiftwrapPrice { get; set; }
    }
}
