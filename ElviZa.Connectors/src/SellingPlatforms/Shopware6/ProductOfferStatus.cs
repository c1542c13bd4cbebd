/*
 * Offer states of a Shopware 6 product: Buyable 0, NotAvailable 1, Unlisted 2.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// ProductOfferStatus
    /// </summary>
    public enum ProductOfferStatus
    {
        Buyable,
        NotAvailable,
        Unlisted
    }
}
