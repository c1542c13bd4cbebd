/*
 * Ties each ShippingReport property to one column of the shipping report, giving both its
 * zero-based position and its header text. The positions run from 0 to 37 without gaps, and every
 * ShippingReport property appears exactly once. A new column therefore needs its property added, a
 * mapping here at the next free index, and a name that matches the report's header.
 */
using System;

using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results
{
    public class ShippingReportMap : ClassMap<ShippingReport>
    {
        /// <summary>
        /// All mappings are set in the constructor, and the converter for each member follows from
        /// that member's property type in ShippingReport.
        /// </summary>
        public ShippingReportMap()
        {
            // Index fixes the column's place and Name its header text, so when CsvHelper writes
            // these records the columns come out in index order under these headers.
            this.Map(x => x.OrderId).Index(0).Name("amazon-order-id");
            // The order-item-id column feeds the long OrderItemId.
            this.Map(x => x.OrderItemId).Index(1).Name("order-item-id");
            // Both date columns go through DateTime parsing, so their text must be in a form the
            // reader's culture settings accept.
            this.Map(x => x.PurchaseDate).Index(2).Name("purchase-date");
            this.Map(x => x.PaymentsDate).Index(3).Name("payments-date");
            this.Map(x => x.BuyerEmail).Index(4).Name("buyer-email");
            this.Map(x => x.BuyerPhoneNumber).Index(5).Name("buyer-phone-number");
            this.Map(x => x.Sku).Index(6).Name("sku");
            this.Map(x => x.ProductName).Index(7).Name("product-name");
            this.Map(x => x.QuantityPurchased).Index(8).Name("quantity-purchased");
            this.Map(x => x.Currency).Index(9).Name("currency");
            this.Map(x => x.ItemPrice).Index(10).Name("item-price");
            this.Map(x => x.ItemTax).Index(11).Name("item-tax");
            this.Map(x => x.ShippingPrice).Index(12).Name("shipping-price");
            this.Map(x => x.ShippingTax).Index(13).Name("shipping-tax");
            this.Map(x => x.ShipServiceLevel).Index(14).Name("ship-service-level");
            this.Map(x => x.ShipServiceName).Index(15).Name("ship-service-name");
            this.Map(x => x.RecipientName).Index(16).Name("recipient-name");
            this.Map(x => x.ShipAddress1).Index(17).Name("ship-address-1");
            this.Map(x => x.ShipAddress2).Index(18).Name("ship-address-2");
            this.Map(x => x.ShipAddress3).Index(19).Name("ship-address-3");
            this.Map(x => x.ShipCity).Index(20).Name("ship-city");
            this.Map(x => x.ShipState).Index(21).Name("ship-state");
            this.Map(x => x.ShipPostalCode).Index(22).Name("ship-postal-code");
            this.Map(x => x.ShipCountry).Index(23).Name("ship-country");
            this.Map(x => x.ShipPhoneNumber).Index(24).Name("ship-phone-number");
            this.Map(x => x.ItemPromotionDiscount).Index(25).Name("item-promotion-discount");
            // The header is plural but the target is one string, so the cell text is copied as it
            // stands.
            this.Map(x => x.ItemPromotionId).Index(26).Name("item-promotion-ids");
            this.Map(x => x.ShipPromotionDiscount).Index(27).Name("ship-promotion-discount");
            this.Map(x => x.ShipPromotionId).Index(28).Name("ship-promotion-ids");
            this.Map(x => x.DeliveryStartDate).Index(29).Name("delivery-start-date");
            this.Map(x => x.DeliveryEndDate).Index(30).Name("delivery-end-date");
            this.Map(x => x.DeliveryTimeZone).Index(31).Name("delivery-time-zone");
            this.Map(x => x.DeliveryInstructions).Index(32).Name("delivery-Instructions");
            this.Map(x => x.PurchaseOrderNumber).Index(33).Name("purchase-order-number");
            // This column feeds a bool, so the cell must hold text that the boolean converter
            // accepts.
            this.Map(x => x.IsAmazonInvoiced).Index(34).Name("is-amazon-invoiced");
            this.Map(x => x.VatExclusiveItemPrice).Index(35).Name("vat-exclusive-item-price");
            this.Map(x => x.VatExclusiveShippingPrice).Index(36).Name("vat-exclusive-shipping-price");
            this.Map(x => x.VatExclusiveGiftwrapPrice).Index(37).Name("vat-exclusive-giftwrap-price");
        }
    }
}
