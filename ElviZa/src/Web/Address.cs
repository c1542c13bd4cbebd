/*
 * Holds one postal and contact address as public string fields with no validation. Each field
 * stays null until assigned, and EbayUser uses this type for its shipping, billing and
 * registration addresses.
 */
using System.Web.Services;
using Utils;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class Address : ElviZa.Web.WebObject
	{
		public Address() 
		{
		}

        public string Company;
        public string Firstname;
        public string Lastname;
        public string Address1;
        public string Address2;
        public string Zip;
        public string City;
        public string Country;
        public string State;
        public string Phone;
        public string Mobilephone;
        public string Fax;
        public string Website;
        public string Comment;
	}
}
