/*
 * Tells CsvHelper which column position fills each AllListingsReport property, so rows are read by
 * position and header names are ignored. The constructor registers 29 mappings in column order 0
 * to 28, and a reader given this map converts each field to its property's type while building one
 * object per row.
 */
using CsvHelper.Configuration;
using System;
using System.Linq;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results
{
    public class AllListingsReportMap : ClassMap<AllListingsReport>
    {
        /// <summary>
        /// Because binding is by index, a report with columns reordered or inserted shifts every
        /// later value into the wrong property, and int or double targets then fail to convert.
        /// </summary>
        public AllListingsReportMap()
        {            
            Map(m=>m.ItemName).Index(0);
            Map(m => m.ItemDescription).Index(1);
            Map(m => m.ListingId).Index(2);
            Map(m => m.SellerSku).Index(3);
            // Index 4 feeds a double, so this column's text must parse as a number for the row to
            // load.
            Map(m => m.Price).Index(4);
            Map(m => m.Quantity).Index(5);
            Map(m => m.OpenDate).Index(6);
            Map(m => m.ImageUrl).Index(7);
            Map(m => m.ItemIsMarketplace).Index(8);
            Map(m => m.ProductIdType).Index(9);
            Map(m => m.ZshopShippingFee).Index(10);
            Map(m => m.ItemNote).Index(11);
            Map(m => m.ItemCondition).Index(12);
            Map(m => m.ZshopCategory1).Index(13);
            Map(m => m.ZshopBrowsePath).Index(14);
            Map(m => m.ZshopStorefrontFeature).Index(15);
            Map(m => m.Asin1).Index(16);
            Map(m => m.Asin2).Index(17);
            Map(m => m.Asin3).Index(18);
            Map(m => m.WillShipInternationally).Index(19);
            Map(m => m.ExpeditedShipping).Index(20);
            Map(m => m.ZshopBoldface).Index(21);
            Map(m => m.ProductId).Index(22);
            Map(m => m.BidForFeaturedPlacement).Index(23);
            Map(m => m.AddDelete).Index(24);
            Map(m => m.PendingQuantity).Index(25);
            Map(m => m.FulfillmentChannel).Index(26);
            Map(m => m.OptionalPaymentTypeExclusion).Index(27);
            Map(m => m.Status).Index(28);            
        }
    }
}
