// Stand-in for the Remotesoft obfuscator's attribute: only the members this project calls.
using System;

namespace Remotesoft
{
    /// <summary>
    /// Marks a type or member that the obfuscator is to leave as it is; it carries the flag and does nothing else.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class ObfuscatorAttribute : Attribute
    {
        public bool Obfuscate { get; set; }
    }
}
