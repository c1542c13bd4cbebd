/*
 * Groups four string identifiers, DID, AID, CID and Runame, each behind a plain get/set property
 * over a private field with no checks; all four start null.
 */
using System.Web.Services;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class AuthIds : WebObject
	{
		public AuthIds() 
		{
		}

        /// <summary>
        /// These backing fields are reached only through the matching properties below, so a value
        /// set through a property comes back unchanged.
        /// </summary>
        private string _sRuname;
        private string _strCID;
        private string _strAID;
        private string _strDID;

        public string DID 
        {
            get
            {
                return _strDID;
            }
            set
            {
                _strDID = value;
            }
        }
        public string AID
        {
            get
            {
                return _strAID;
            }
            set
            {
                _strAID = value;
            }
        }
        public string CID
        {
            get
            {
                return _strCID;
            }
            set
            {
                _strCID = value;
            }
        }
        public string Runame
        {
            get
            {
                return _sRuname;
            }
            set
            {
                _sRuname = value;
            }
        }
	}
}
