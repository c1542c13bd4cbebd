/*
 * Names the rule kinds; EntityTypeToString turns one into its member name unchanged.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// ShopwareRuleType
    /// </summary>
    public enum ShopwareRuleType
    {
        CART,
        ITEM,
        SHIPPING
    }
}
