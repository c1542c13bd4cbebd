/*
 * Holds a sender address for shipping connectors as eleven string fields, each exposed by a
 * property that reads and writes its field directly, with no checks, trimming or conversion. The
 * class derives from SerializeableObject. The parameterless constructor sets every property to an
 * empty string, so on an instance built that way no getter returns null until a caller assigns
 * null. A second constructor takes a CompanyInfoEntity.
 */
using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Connectors
{
    public class ShippingConnectorSenderAddress : SerializeableObject
    {
        private string _Company;
        private string _Firstname;
        private string _Lastname;
        private string _Street;
        private string _StreetNr;
        private string _Street2;
        private string _Zip;
        private string _City;
        private string _CountryCode;
        private string _Email;
        private string _Phone;

        public ShippingConnectorSenderAddress()
        {
            // Assigning through the properties gives the same result as assigning the fields,
            // because every setter only stores its value.
            this.Company = string.Empty;
            this.Firstname = string.Empty;
            this.Lastname = string.Empty;
            this.Street = string.Empty;
            this.StreetNr = string.Empty;
            this.Street2 = string.Empty;
            this.Zip = string.Empty;
            this.City = string.Empty;
            this.CountryCode = string.Empty;
            this.Email = string.Empty;
            this.Phone = string.Empty;
        }
        public ShippingConnectorSenderAddress(CompanyInfoEntity x_CompanyInfo)
        {
        }

        public string Company
        {
            get { return this._Company; }
            set { this._Company = value; }
        }

        public string Firstname
        {
            get { return this._Firstname; }
            set { this._Firstname = value; }
        }

        public string Lastname
        {
            get { return this._Lastname; }
            set { this._Lastname = value; }
        }

        public string Street
        {
            get { return this._Street; }
            set { this._Street = value; }
        }

        public string StreetNr
        {
            get { return this._StreetNr; }
            set { this._StreetNr = value; }
        }

        public string Street2
        {
            get { return this._Street2; }
            set { this._Street2 = value; }
        }

        public string Zip
        {
            get { return this._Zip; }
            set { this._Zip = value; }
        }

        public string City
        {
            get { return this._City; }
            set { this._City = value; }
        }

        /// <summary>
        /// The code stored here is not checked for format or length, so any string, including null,
        /// is accepted as given.
        /// </summary>
        public string CountryCode
        {
            get { return this._CountryCode; }
            set { this._CountryCode = value; }
        }

        /// <summary>
        /// Like the other properties, Email and Phone accept null, which replaces the empty default
        /// set by the parameterless constructor.
        /// </summary>
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        public string Phone
        {
            get { return this._Phone; }
            set { this._Phone = value; }
        }
    }
}
