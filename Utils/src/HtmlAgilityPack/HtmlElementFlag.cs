/*
 * Distinct power-of-two element flags, combinable with OR: CData | Closed gives 5.
 */
using System.Reflection;

namespace HtmlAgilityPack
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum HtmlElementFlag
    {
        CData = 1,
        Empty = 2,
        Closed = 4,
        CanOverlap = 8
    }
}
