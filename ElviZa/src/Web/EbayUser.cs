/*
 * Holds one account's profile as public fields: identifiers, an email, numeric status values,
 * registration and token dates, and three separate Address objects.
 */
using System;
using System.Web.Services;
using Utils;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class EbayUser
		: WebObject
	{
		public EbayUser() 
		{
		}

        public string EbayUsername;
        public string EIAS;
        public string Email;
        /// <summary>
        /// These int fields have no conversion or range check, so any int value is kept.
        /// </summary>
        public int SiteId;
        public int FeedbackScore;
        public int Star;
        public int SellerLevel;
        public int StoreOwner;
        public string StoreLocation;
        public int AbmoutMe;
        public int AllowPaymentEdit;
        public int BillPointRegistered;
        public int CheckoutEnabled;
        public int FeedbackPrivate;
        public int IdVerified;
        public int NewUser;
        /// <summary>
        /// DateTime is a value type, so the date fields hold DateTime.MinValue until they are
        /// assigned.
        /// </summary>
        public DateTime RegDate;
        public int UserIdChanged;
        public DateTime UserIdLastChanged;
        public int UserStatus;
        public int VATBusinessAvailable;
        public int MerchandisingPref;
        public int VATStatus;
        public string Token;
        public DateTime TokenExpiration;
        /// <summary>
        /// Each Address field starts null, so callers must create an Address before setting its
        /// members.
        /// </summary>
        public Address ShippingAddress;
        public Address BillingAddress; 
        public Address RegistrationAddress;
        public bool IsBusinessUser;
	}
}
