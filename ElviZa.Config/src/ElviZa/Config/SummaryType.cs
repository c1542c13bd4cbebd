/*
 * Summary kind, sale or order; because the values start at 1, a default field holds 0, which has
 * no name.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum SummaryType
    {
        Sale = 1,
        Order = 2,
    }
}
