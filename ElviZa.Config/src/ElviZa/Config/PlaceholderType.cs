/*
 * Scope of a placeholder: global, or tied to a stock item's additional text.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum PlaceholderType
    {
        Global = 0,
        StockItemAdditionalText = 1
    }
}
