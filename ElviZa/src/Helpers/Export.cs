using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Address lines as the shipping connectors hand them to the carriers.
    /// </summary>
    public static class Export
    {
        /// <summary>
        /// The street lines of the address joined by a space (the house number is part of them).
        /// </summary>
        public static string GetStreetLine(AddressEntity x_Address)
        {
            return ((x_Address.Street1 ?? "").Trim() + " " + (x_Address.Street2 ?? "").Trim()).Trim();
        }

        /// <summary>
        /// First name and name of the address; with x_CompanyIfNoName the company stands in for a
        /// missing person name. "" when none is given.
        /// </summary>
        public static string GetFullName(AddressEntity x_Address, bool x_CompanyIfNoName)
        {
            string name = ((x_Address.Firstname ?? "").Trim() + " " + (x_Address.Name ?? "").Trim()).Trim();
            if (name == "" && x_CompanyIfNoName)
                name = (x_Address.Company ?? "").Trim();
            return name;
        }
    }
}
