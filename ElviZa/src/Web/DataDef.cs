/*
 * Declares an empty WebObject subtype with no fields or behavior beyond what its base provides.
 */
using System.Web.Services;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class DataDef : WebObject
	{
		public DataDef() 
		{
		}
	}
}
