/*
 * A fragment is either Code, the zero default, or Text.
 */
using System.Reflection;

namespace HtmlAgilityPack
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum MixedCodeDocumentFragmentType
    {
        Code = 0,
        Text = 1
    }
}
