/*
 * Kinds of form, one for each record type: item, sale, buyer and order, valued 0 to 3.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum FormType
    {
        Item = 0,
        Sale = 1,
        Buyer = 2,
        Order = 3
    }
}
