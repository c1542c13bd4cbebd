/*
 * Holds the e-mail and password settings for the Moneybookers API as a serializable object.
 */
using System.Xml.Serialization;
using Utils.DataManipulation;

namespace ElviZa.Config.Data.Api
{
    public class MoneybookersApiSettings : SerializeableObject
    {
        public string Email { get; set; }
        public string PasswordEnc { get; set; }

        /// <summary>
        /// XmlIgnore keeps this property out of the XML, so the value is saved only through
        /// PasswordEnc, which it reads and writes unchanged.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                return PasswordEnc;
            }
            set
            {
                PasswordEnc = value;
            }
        }

        public MoneybookersApiSettings()
        {
        }
    }
}
