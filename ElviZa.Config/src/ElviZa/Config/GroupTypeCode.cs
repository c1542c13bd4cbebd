using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// NotSpecified is zero; group kinds for stock items and listings share one value space.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum GroupTypeCode
    {
        NotSpecified = 0,
        StockItem_CommodityGroup = 1,
        StockItem_Group1 = 2,
        StockItem_Group2 = 3,
        Item_TemplateGroup = 4,
        Item_Group1 = 5,
        Item_Group2 = 6,
        Item_StockItemTemplateGroup = 7,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        GR_FIN = 8,
        GR_FORM = 9,
        GR_STATISTIK = 10
    }
}
