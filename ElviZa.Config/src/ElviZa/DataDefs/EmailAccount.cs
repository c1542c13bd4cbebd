/*
 * A mutable value type that bundles one email account's number, key, address, host and login
 * credentials. Because it is a struct, assignment copies it, so changes to a copy do not affect
 * the source value.
 */
using System.Reflection;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Windows.Forms;
using ElviZa.Config;
using eBay.Service.Call;

namespace ElviZa.DataDefs
{
    #region struct: EmailAccount

        /// <summary>
        /// Description of EmailAccount.
        /// </summary>
        [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
        [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public struct EmailAccount
        {
            public int    Nr;
            public string Key;
            public string EmailAddress;
            public string Host;
            public string Username;
            public string Password;
        }

        #endregion
}
