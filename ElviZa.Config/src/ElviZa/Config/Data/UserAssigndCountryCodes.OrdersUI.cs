using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The names the user-to-country list (ElviZa Controls/Lists/AssignDbUserToCountryList) reads and writes:
    /// the user's id and name, whether the user takes part, and the codes as one ", "-joined text.
    /// </summary>
    public partial class UserAssigndCountryCodes
    {
        /// <summary>The user's id (UserDbID).</summary>
        [XmlIgnore]
        public int DbUserID { get { return UserDbID; } set { UserDbID = value; } }

        /// <summary>The user's name as the list shows it.</summary>
        public string DbUser { get; set; }

        /// <summary>Whether the user is assigned countries at all.</summary>
        public bool Active { get; set; }

        /// <summary>
        /// The codes as ", "-joined text (e.g. "DE, AT"); setting it keeps the codes that name a country
        /// code type, in their order.
        /// </summary>
        [XmlIgnore]
        public string CountryCodesText
        {
            get { return CountryCodes == null ? "" : string.Join(", ", CountryCodes); }
            set
            {
                CountryCodes = new List<CountryCodeType>();
                foreach (string x_Code in (value ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    CountryCodeType x_Type;
                    if (Enum.TryParse(x_Code.Trim(), true, out x_Type) && !CountryCodes.Contains(x_Type))
                        CountryCodes.Add(x_Type);
                }
            }
        }
    }
}
