/*
 * Names the shop entity kinds of sync tasks. EntityTypeToString writes a member's own name, and
 * SyncApiTask reads a name back with Enum.TryParse, so a name that matches no member leaves
 * EntityType unset.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// ShopwareEntityType
    /// </summary>
    public enum ShopwareEntityType
    {
        CATEGORY,
        MEDIA,
        PRODUCT,
        PRODUCT_CATEGORY,
        PRODUCT_CONFIGURATOR_SETTINGS,
        PRODUCT_MANUFACTURER,
        PRODUCT_MEDIA,
        PRODUCT_OPTION,
        PRODUCT_PRICE,
        PROPERTY_GROUP,
        PROPERTY_OPTION,
        RULE,
        TAX,
        UNIT
    }
}
