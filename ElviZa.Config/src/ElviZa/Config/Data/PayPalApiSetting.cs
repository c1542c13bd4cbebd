using Utils.DataManipulation;
using System.Xml.Serialization;
using Utils.Controls;
using System;
using ElviZa.Config.Data.Api;

namespace ElviZa.Config.Data
{
    public class PayPalApiSetting : SerializeableObject, ISettingListItem
    {
        private string _PasswordEnc;

        private string _Key;

        public string Username { get; set; }

        public string Signature { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// The enum is excluded from XmlSerializer output. It is saved through the string
        /// PaymentProviderBase instead.
        /// </summary>
        [XmlIgnore]
        public PaymentProviderType PaymentProvider { get; set; }

        /// <summary>
        /// The provider is saved as its enum name. Parsing ignores case, and an unknown or null
        /// name leaves the current value unchanged instead of throwing.
        /// </summary>
        public string PaymentProviderBase
        {
            get { return PaymentProvider.ToString(); }
            set
            {
                PaymentProviderType provider;
                if (Enum.TryParse(value, true, out provider))
                    PaymentProvider = provider;
            }
        }

        [XmlIgnore]
        public MoneybookersApiSettings MoneybookersSettings { get; set; }

        /// <summary>
        /// Always saved as null, and any loaded value is ignored. MoneybookersSettings is therefore
        /// never restored from XML.
        /// </summary>
        public string MoneybookersSettingsBase
        {
            get { return null; }
            set { }
        }

        public PayPalApiSetting(PayPalApiSetting x_other)
        {
            InitClass();
            CopyFrom(x_other);
        }


        public PayPalApiSetting()
        {
            InitClass();
        }

        public PayPalApiSetting(string x_Key, string x_DisplayText)
        {
            InitClass();
            Key = x_Key;
            DisplayText = x_DisplayText;
        }

        /// <summary>
        /// Only this value is serialized for the password: Password below, encrypted as the other settings keep
        /// passwords (Utils.Strings.PwEncrypt / PwDecrypt).
        /// </summary>
        public string PasswordEnc
        {
            get { return _PasswordEnc; }
            set { _PasswordEnc = value; }
        }

        [XmlIgnore()]
        public string Password
        {
            get { return Utils.Strings.PwDecrypt(_PasswordEnc); }
            set { _PasswordEnc = Utils.Strings.PwEncrypt(value); }
        }

        /// <summary>
        /// A shallow copy: MoneybookersSettings is shared by reference, and UniqueID is not copied.
        /// A null source leaves this instance unchanged, and the method returns this so calls can
        /// be chained.
        /// </summary>
        public PayPalApiSetting CopyFrom(PayPalApiSetting x_other)
        {
            if (x_other == null)
                return this;

            Username = x_other.Username;
            Signature = x_other.Signature;
            Active = x_other.Active;
            PaymentProvider = x_other.PaymentProvider;
            MoneybookersSettings = x_other.MoneybookersSettings;
            PasswordEnc = x_other.PasswordEnc;
            DisplayText = x_other.DisplayText;
            Key = x_other.Key;
            return this;
        }

        private string _DisplayText = "";
        public string DisplayText
        {
            get { return _DisplayText; }
            set { _DisplayText = value; }
        }

        /// Use this property like a unique AccountID, f.e. if your application
        /// possibly has to store more than one account. Otherwise, leave this
        /// value "" forever and ever...
        /// Using the Key property there is no need to create an own property to
        /// communicate the accounts name.
        /// The item's key
        /// Be sure this key is unique and consists only of characters that are
        /// allowed to be used in filenames.
        /// A good idea is to use a guid here. You can also input a threeletterdomain
        /// here to allow the easy migration of the settings but be aware, that the missing
        /// uniqueness may lead to problems.
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        /// <summary>
        /// UniqueID is not set by any constructor or by CopyFrom, so it stays Guid.Empty unless
        /// assigned.
        /// </summary>
        private System.Guid _uid;
        public System.Guid UniqueID
        {
            get { return _uid; }
            set { _uid = value; }
        }

        private void InitClass()
        {
        }
    }
}
