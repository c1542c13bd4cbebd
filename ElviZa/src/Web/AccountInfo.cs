/*
 * Carries an account's activation flag, a network-client limit and three lists as public fields.
 * The constructor creates all three lists empty, so callers can add to them without a null check.
 */
using System.Collections.Generic;
using Utils;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class AccountInfo : WebObject
	{
		public AccountInfo() 
		{
            this.AllowedLoginActions = new List<int>();
            this.UsedEbayAccounts = new List<string>();
            this.AllowedEbayAccounts = new List<string>();
		}

        public bool IsActive = false;
        /// <summary>
        /// Starts at -1 rather than 0 and keeps that value until something assigns it.
        /// </summary>
        public int AllowedNetworkClients = -1;
        public List<int> AllowedLoginActions;
        public List<string> UsedEbayAccounts;
        public List<string> AllowedEbayAccounts;
	}
}
