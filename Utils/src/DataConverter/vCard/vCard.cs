/*
 * Holds one parsed vCard. A card keeps its raw items beside three typed lists: delivery addresses,
 * e-mail addresses and phone numbers. Each list is built with the card itself, and each address,
 * e-mail or number keeps its card as Owner. Their constructors are internal, so only this assembly
 * creates them. The type enums are bit flags, so one entry can carry several types at once. Tools
 * gives the ordinal, case-insensitive string tests.
 */
using System;

namespace Utils.DataConverter.vCard
{
    /// <summary>
    /// One card: its raw items and the typed address, e-mail and phone lists.
    /// </summary>
    public class vCard
    {
        public vCard()
        {
            IsNew = true;
            Items = new ItemCollection();
            // Each collection receives this card, so the entries it holds can point back to the
            // card.
            DeliveryAddresses = new DeliveryAddressCollection(this);
            EmailAddresses = new EmailAddressCollection(this);
            PhoneNumbers = new PhoneNumberCollection(this);
        }

        /// <summary>
        /// True until the card's end line has been read.
        /// </summary>
        public bool IsNew { get; set; }

        public ItemCollection Items { get; private set; }
        public DeliveryAddressCollection DeliveryAddresses { get; private set; }
        public EmailAddressCollection EmailAddresses { get; private set; }
        public PhoneNumberCollection PhoneNumbers { get; private set; }
    }

    /// <summary>
    /// Every value is a power of two and can be combined: Postal | Parcel is 4 + 8 = 12.
    /// NotSpecified is 0, the absence of every flag, so compare it with == rather than by masking.
    /// </summary>
    [Flags]
    public enum DeliveryAddressType_enum
    {
        NotSpecified = 0,
        Domestic = 1,
        International = 2,
        Postal = 4,
        Parcel = 8,
        Home = 16,
        Work = 32,
        Preferred = 64
    }

    [Flags]
    public enum EmailAddressType_enum
    {
        NotSpecified = 0,
        Internet = 1,
        Preferred = 2,
        X400 = 4
    }

    /// <summary>
    /// A number that is both home and work is Home | Work = 2 + 8 = 10.
    /// </summary>
    [Flags]
    public enum PhoneNumberType_enum
    {
        NotSpecified = 0,
        Preferred = 1,
        Home = 2,
        Msg = 4,
        Work = 8,
        Voice = 16,
        Fax = 32,
        Cellular = 64,
        Video = 128,
        Pager = 256,
        BBS = 512,
        Modem = 1024,
        Car = 2048,
        ISDN = 4096,
        PCS = 8192
    }

    public class DeliveryAddress
    {
        internal DeliveryAddress(vCard owner, DeliveryAddressType_enum type, string postOfficeAddress, string extendedAddress, string street, string locality,
            string region, string postalCode, string country)
        {
            Owner = owner;
            AddressType = type;
            PostOfficeAddress = postOfficeAddress;
            ExtendedAddress = extendedAddress;
            Street = street;
            Locality = locality;
            Region = region;
            PostalCode = postalCode;
            Country = country;
        }

        /// <summary>
        /// Owner is set once in the constructor and cannot be changed from outside the class.
        /// </summary>
        public vCard Owner { get; private set; }
        public DeliveryAddressType_enum AddressType { get; set; }
        public string PostOfficeAddress { get; set; }
        public string ExtendedAddress { get; set; }
        public string Street { get; set; }
        public string Locality { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }

    public class EmailAddress
    {
        internal EmailAddress(vCard owner, EmailAddressType_enum type, string email)
        {
            Owner = owner;
            EmailType = type;
            Email = email;
        }

        public vCard Owner { get; private set; }
        public EmailAddressType_enum EmailType { get; set; }
        public string Email { get; set; }
    }

    public class PhoneNumber
    {
        internal PhoneNumber(vCard owner, PhoneNumberType_enum type, string number)
        {
            Owner = owner;
            NumberType = type;
            Number = number;
        }

        public vCard Owner { get; private set; }
        public PhoneNumberType_enum NumberType { get; set; }
        public string Number { get; set; }
    }

    internal static class Tools
    {
        /// <summary>
        /// Compares character by character without culture rules, so "TEL" equals "tel". Two nulls
        /// are equal, and null never equals a string.
        /// </summary>
        public static bool OrdinalIgnoreCaseEquals(string x_A, string x_B)
        {
            return string.Equals(x_A, x_B, StringComparison.OrdinalIgnoreCase);
        }

        public static bool OrdinalIgnoreCaseContains(string x_Text, string x_Part)
        {
            // x_Text must not be null. An empty x_Part always counts as contained, because IndexOf
            // returns 0 for it.
            return x_Text.IndexOf(x_Part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
