/*
 * Which HTML formatter to apply: None (0) for no formatting, or one of three formatter choices.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum HtmlFormatter
    {
        None = 0,
        Default = 1,
        Netrix = 2,
        HtmlTidy = 3
    }
}
