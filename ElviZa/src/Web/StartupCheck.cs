/*
 * Returns the result of a startup check: whether an update exists, its URL and description, and
 * lists of messages and notifications. All of these stay null or false until filled.
 */
using System.Collections.Generic;
using System.Web.Services;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class StartupCheck : WebObject
	{
		public StartupCheck() 
		{
		}

        public bool UpdateAvailable;
        public string UpdateUrl;
        public string UpdateDescr;
        public NotifyMessageCollection Messages;
        public List<ElviZa.Web.WSData.Notification> Notifications;
	}
}
