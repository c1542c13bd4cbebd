/*
 * Declares an empty internal class in ElviZa.Data with no state or behavior.
 */
using System.Reflection;

namespace ElviZa.Data
{
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    class ResDummy
    {
    }
}
