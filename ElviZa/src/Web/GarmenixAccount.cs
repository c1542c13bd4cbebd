/*
 * Holds a customer account's login, contact, postal and bank details as public fields, with
 * IsValid as its only logic. IsValid always requires the username, the contact first and last
 * name, and the email. With its flag set, it also requires company, Address1, City, Country and
 * State.
 */
using System.Web.Services;
using System.Reflection;
using Utils;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class GarmenixAccount : WebObject
	{
		public GarmenixAccount() 
		{
		}

        public string ContactFirstname;
        public string ContactLastname;
        public string ContactCompany;
        public string ContactType;
        public string PreviousUsedSystem;
        public string Username;
        public string Password;
        public string Email;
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
        public bool DirectDebitAllowed;
        public string Bankname;
        public string BankAccountNr;
        public string BankCode;
        public string BankIBAN;
        public string BankBIC;
        public bool PrivateTariff;
        public bool IsPayingCustomer;
        public bool IsOldAsTariff;

        public bool IsValid(bool x_bFullAddressRequired)
        {
            // Starts true and is only ever lowered, so a failed check stays failed and later
            // checks cannot restore it.
            bool bRet = true;

            if (this.Username.IsEmpty() || this.ContactFirstname.IsEmpty() || this.ContactLastname.IsEmpty() || this.Email.IsEmpty())
            {
                bRet = false;
            }

            // Address2, Zip, the phone fields and the bank fields are not checked here. Example:
            // an account with all four base fields filled but no State passes when the flag is
            // false and fails when it is true.
            if (x_bFullAddressRequired == true)
            {
                if (this.Company.IsEmpty() || this.Address1.IsEmpty() || this.City.IsEmpty() || this.Country.IsEmpty() || this.State.IsEmpty())
                {
                    bRet = false;
                }
            }

            return bRet;
        }
	}
}
