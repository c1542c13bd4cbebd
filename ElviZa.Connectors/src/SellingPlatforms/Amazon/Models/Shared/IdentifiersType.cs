/*
 * Lists the kinds of product identifier used with Amazon; each named value carries a readable
 * Description attribute from System.ComponentModel.
 */
using System.ComponentModel;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Shared
{
    public enum IdentifiersType
    {
        [Description("Amazon Standard Identification Number")]
        ASIN = 0,
        [Description("European Article Number")]
        EAN,
        [Description("Fulfillment Network Stock Keeping Unit")]
        FNSKU,
        [Description("Global Trade Item Number")]
        GTIN,
        [Description("International Standard Book Number")]
        ISBN,
        [Description("Japanese Article Number")]
        JAN,
        [Description("Minsan Code")]
        MINSAN,
        [Description("Stock Keeping Unit (SKU): A seller-specified identifier for an Amazon listing")]
        SKU,
        [Description("Universal Product Code")]
        UPC,
        /// <summary>
        /// None is the only value without a Description, and counting on from ASIN = 0 gives it the
        /// value 9.
        /// </summary>
        None
    }
}
