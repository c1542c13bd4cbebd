/*
 * Shopware 6 CMS page types; CATEGORY, value 0, is the only member.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    /// <summary>
    /// CmsPageType
    /// </summary>
    public enum CmsPageType
    {
        CATEGORY
    }
}
