/*
 * Decides whether an address is on the customer blacklist kept in the application settings. Load
 * hands out a copy of the stored entries, IsAddressInBlacklist tests an address against such a
 * list, and Save writes an edited list back as a new settings collection. IsMatch and
 * GetComparableText normalize both sides of each field before they are compared.
 */
namespace ElviZa.BLL.Managers
{
    #region Namespaces
    using ElviZa.Config;
    using System.Collections.Generic;
    using Infragistics.Win.UltraWinGrid;
    using Utils;
    using ElviZa.Config.Data;
    #endregion

    public class CustomerBlacklistManager
    {
        public readonly int MaxEntries;
        /// <summary>
        /// Highest Levenshtein distance between normalized texts at which a CompareExact field
        /// still matches.
        /// </summary>
        private readonly int _MatchMaxDistance;

        private EbaySessionManager _EbaySessionMgr;
        #region Construction
        public CustomerBlacklistManager(EbaySessionManager x_EbaySessionManager)
        {
            _EbaySessionMgr = x_EbaySessionManager;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The stored list (ElviZa.Config.AppSettings.CustomerBlacklist, which FCustomerBlacklistEditor edits).
        /// </summary>
        public List<CustomerBlacklistEntry> Load()
        {
            // Copies the entries into a new list, so adding or removing entries on it leaves the
            // settings unchanged until Save is called.
            return new List<CustomerBlacklistEntry>(ElviZa.Config.AppSettings.Instance.CustomerBlacklist);
        }

        public void Save(List<CustomerBlacklistEntry> x_BlackList)
        {
            CustomerBlacklist blackList = new CustomerBlacklist();
            foreach (CustomerBlacklistEntry entry in x_BlackList)
                blackList.Add(entry);
            // Replaces the stored collection as a whole, so entries absent from x_BlackList are
            // dropped.
            ElviZa.Config.AppSettings.Instance.CustomerBlacklist = blackList;
        }

        public bool IsAddressInBlacklist(ElviZa.DAL.EntityClasses.AddressEntity x_Address, List<CustomerBlacklistEntry> x_BlackList)
        {
            // An entry matches when each of its filled fields matches the address (name, street
            // with number, postal code); empty entries match nothing.
            foreach (CustomerBlacklistEntry entry in x_BlackList)
            {
                if (entry.IsEmpty)
                    continue;

                // Street and number are joined before normalizing and tested against Street1 as
                // one text.
                if (IsMatch(entry.Name, x_Address.Name, entry.CompareExact)
                    && IsMatch(entry.Street + entry.StreetNr, x_Address.Street1, entry.CompareExact)
                    && IsMatch(entry.PostalCode, x_Address.PostalCode, entry.CompareExact))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Both values are compared as CustomerBlacklistEntry describes it: upper case, without
        /// vowels and whitespace; exact within _MatchMaxDistance, otherwise as contained text.
        /// </summary>
        private bool IsMatch(string x_EntryValue, string x_AddressValue, bool x_CompareExact)
        {
            string entryValue = GetComparableText(x_EntryValue);
            // A blank field, or one holding only whitespace and listed vowels, puts no condition
            // on the address.
            if (entryValue.Length == 0)
                return true;

            string addressValue = GetComparableText(x_AddressValue);
            if (x_CompareExact)
                return Data.LevenshteinDistance(entryValue, addressValue) <= _MatchMaxDistance;
            return addressValue.Contains(entryValue);
        }

        private static string GetComparableText(string x_Value)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            // Null becomes empty. For example, "Max Muster" gives "MXMSTR", which a non-exact
            // entry finds inside "MXMSTRMNN" from "Max Mustermann".
            foreach (char c in (x_Value ?? "").ToUpper())
            {
                if (!char.IsWhiteSpace(c) && "AEIOU\u00C4\u00D6\u00DC".IndexOf(c) < 0)
                    text.Append(c);
            }
            return text.ToString();
        }
        #endregion
    }
}
