/*
 * Four tooltip icon choices, 0 to 3, with None as zero.
 */
using System.Reflection;

namespace Utils
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum TooltipIcon
    {
        None = 0,
        Info = 1,
        Warning = 2,
        Error = 3
    }
}
