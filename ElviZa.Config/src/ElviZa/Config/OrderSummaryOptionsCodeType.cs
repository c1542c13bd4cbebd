/*
 * Source of the text for order summary lines: the item title, the stock item's reference code, or
 * the stock item's title.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum OrderSummaryOptionsCodeType
    {
        UseItemTitle = 0,
        UseStockItemRefCode = 1,
        UseStockItemTitle = 2
    }
}
