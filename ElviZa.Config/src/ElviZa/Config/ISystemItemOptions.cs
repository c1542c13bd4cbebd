/*
 * Marks objects that can be flagged as system items through the settable IsSystemItem property.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public interface ISystemItemOptions
    {
        bool IsSystemItem
        {
            get;
            set;
        }
    }
}
