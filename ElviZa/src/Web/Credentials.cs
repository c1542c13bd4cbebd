/*
 * Carries a username, password and command string, set either one by one through the properties or
 * all at once through the three-argument constructor. No value is checked or transformed.
 */
using System.Web.Services;
using Utils;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class Credentials : WebObject
	{
		/// <summary>
		/// Leaves all three values null, for callers that set the properties afterwards.
		/// </summary>
		public Credentials() 
		{
		}

        /// <summary>
        /// Arguments are stored exactly as given, including null, in the order username, password,
        /// command.
        /// </summary>
        public Credentials(string x_sUsername, string x_sPassword, string x_sCommand) 
        {
            _strUsername = x_sUsername;
            _strPassword = x_sPassword;
            _strCommand = x_sCommand;
        }

        private string _strCommand;
        public string Command
        {
            get
            {
                return _strCommand;
            }
            set
            {
                _strCommand = value;
            }
        }
        private string _strPassword;
        public string Password
        {
            get
            {
                return _strPassword;
            }
            set
            {
                _strPassword = value;
            }
        }
        private string _strUsername;
        public string Username
        {
            get
            {
                return _strUsername;
            }
            set
            {
                _strUsername = value;
            }
        }
        
	}
}
