using ElviZa.Config;
using System.Collections.Generic;
using Utils.DataManipulation;
using eBay.Service.Core.Soap;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// Without this little class, we are forced to rewrite the whole logic
    /// to be able to map sites to countries.
    /// This class allows us to assign country codes to users.
    /// </summary>
    public partial class UserAssigndCountryCodes
    {
        public UserAssigndCountryCodes() { }

        /// <summary>
        /// Copy constructor. A null source leaves UserDbID at 0 and CountryCodes null.
        /// </summary>
        public UserAssigndCountryCodes(UserAssigndCountryCodes x_UsersWithCountries)
        {
            if (x_UsersWithCountries == null)
                return;

            UserDbID = x_UsersWithCountries.UserDbID;
            // The list is copied, so later adds or removes on either instance do not affect the
            // other. A null list stays null here.
            if (x_UsersWithCountries.CountryCodes != null)
                CountryCodes = new List<CountryCodeType>(x_UsersWithCountries.CountryCodes);
        }

        public int UserDbID { get; set; }

        public List<CountryCodeType> CountryCodes { get; set; }
    }
}
