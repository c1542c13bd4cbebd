/*
 * Bundles a command name and a data string with a Guid, two user fields and a boolean as public
 * fields with no behavior.
 */
using System;
using System.Web.Services;
using System.Reflection;
using Utils;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class ExtendedCommand
		: WebObject
	{
		public ExtendedCommand() {}

        public string Cmd;
        public string Data;
        public Guid ID;
        public string EbayUserId;
        public string EbayEias;
        public bool ValueBool;
	}
}
