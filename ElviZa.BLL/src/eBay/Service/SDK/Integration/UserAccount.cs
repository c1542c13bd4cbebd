/*
 * Holds one eBay user account record for the SDK integration layer: database keys, a description,
 * a linked eBayAccount, token data with creation and expiry dates, and an auth type number. Every
 * member is a plain field-backed property with no validation. Strings start empty, dates start at
 * DateTime.MinValue and numbers start at zero, so callers must treat those defaults as unset.
 */
using System;


using System.IO.Compression;

using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
    public class UserAccount : IUserAccount
    {
        private int m_DBID = 0;
        private string m_Description = "";
        private int m_EnvironmentDBID = 0;
        /// <summary>
        /// Stays null until a caller assigns the linked account.
        /// </summary>
        private eBayAccount m_eBayAccount = null;
        private int m_eBayUserDBID = 0;

        //OAuth properties
        private string m_ApiToken = "";
        /// <summary>
        /// DateTime.MinValue marks a date that has not been set; compare against it before using
        /// any of these dates.
        /// </summary>
        private DateTime m_TokenCreationDate = DateTime.MinValue;
        private DateTime m_TokenExpirationDate = DateTime.MinValue;
        private string m_TokenSecret = "";
        private DateTime m_TokenSecretCreationDate = DateTime.MinValue;

        //Auth and Auth Type
        private int m_AuthType = 0;

        public UserAccount()
        {
        }

        /// <summary>
        /// Sets only the database key; every other member keeps its default.
        /// </summary>
        public UserAccount(int DBID)
        {
            this.DBID = DBID;
        }

        #region IUserAccount Members

        public int DBID
        {
            get { return m_DBID; }
            set { m_DBID = value; }
        }

        public string Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }

        /// <summary>
        /// Gets or sets user's eBay environment ID.
        /// </summary>
        public int EnvironmentDBID
        {
            get { return m_EnvironmentDBID; }
            set { this.m_EnvironmentDBID = value; }
        }

        public eBayAccount eBayAccount
        {
            get { return this.m_eBayAccount; }
            set { this.m_eBayAccount = value; }
        }

        public int eBayUserDBID
        {
            get { return this.m_eBayUserDBID; }
            set { this.m_eBayUserDBID = value; }
        }

        /// <summary>
        /// Gets or sets user's eBay Auth'n'Auth OAuth token.
        /// </summary>
        public string ApiToken
        {
            // Starts as an empty string rather than null, as do Description and TokenSecret.
            get { return this.m_ApiToken; }
            set { this.m_ApiToken = value; }
        }

        public DateTime TokenCreationDate
        {
            get { return this.m_TokenCreationDate; }
            set { this.m_TokenCreationDate = value; }
        }

        public DateTime TokenExpirationDate
        {
            get { return this.m_TokenExpirationDate; }
            set { this.m_TokenExpirationDate = value; }
        }

        public string TokenSecret
        {
            get { return this.m_TokenSecret; }
            set { this.m_TokenSecret = value; }
        }

        public DateTime TokenSecretCreationDate
        {
            get { return this.m_TokenSecretCreationDate; }
            set { this.m_TokenSecretCreationDate = value; }
        }

        //Auth Type
        public int AuthType
        {
            // The number is stored as given, with no check against a set of known kinds.
            get { return this.m_AuthType; }
            set { this.m_AuthType = value; }
        }

        #endregion
    }
}
