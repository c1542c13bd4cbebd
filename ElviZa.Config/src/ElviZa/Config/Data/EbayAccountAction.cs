/*
 * Record pairing an eBay user name with an integer action code and a creation time. The
 * two-argument constructor fills in only the name and the action, so Created stays at
 * default(DateTime) until a caller assigns it.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Utils.DataManipulation;

using Remotesoft;

namespace ElviZa.Config.Data
{
    [Obfuscation(Feature = "renaming", Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
    [ObfuscatorAttribute(Obfuscate = false)]
    public class EbayAccountAction : SerializeableObject
    {
        /// <summary>
        /// Leaves the user null, the action 0 and Created at DateTime.MinValue, so code can create
        /// the object first and set its properties afterwards.
        /// </summary>
        public EbayAccountAction()
        { 
        }

        public EbayAccountAction(string x_EbayUser, int x_Action)
        {
            _sEbayUser = x_EbayUser;
            _intAction = x_Action;
        }

        public string EbayUser
        {
            get
            {
                return _sEbayUser;
            }
            set
            {
                _sEbayUser = value;
            }
        }

        public int Action
        {
            get
            {
                return _intAction;
            }
            set
            {
                _intAction = value;
            }
        }

        public DateTime Created
        {
            get
            {
                return _Created;
            }
            set
            {
                _Created = value;
            }
        }

        private DateTime _Created;
        private int _intAction;
        private string _sEbayUser;
    }
}
