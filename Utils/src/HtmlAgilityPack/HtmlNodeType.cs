/*
 * Four node kinds numbered 0 to 3, with Document as the zero default.
 */
using System.Reflection;

namespace HtmlAgilityPack
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum HtmlNodeType
    {
        Document = 0,
        Element = 1,
        Comment = 2,
        Text = 3
    }
}
