using System;
using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// UserAccount implements IUserAccount interface.
	/// It provides management of the API tokens and associated eBay UserIDs.
	/// </summary>
	public class UserAccount : IUserAccount
	{
		private int m_DBID = -1;
		private string m_Description = null;
		private int m_EnvironmentDBID = -1;
		private eBayAccount m_eBayAccount = null;
		private int m_eBayUserDBID = -1;
		private string m_ApiToken = null;
		/// <summary>
		/// DateTime.MinValue means the date is unset; for the expiration date, the property's own
		/// comment says it means the token never expires.
		/// </summary>
		private DateTime m_TokenCreationDate = DateTime.MinValue;
        private DateTime m_TokenExpirationDate = DateTime.MinValue;
        private string m_TokenSecret = null;
        private DateTime m_TokenSecretCreationDate = DateTime.MinValue;
		/// <summary>
		/// -1 means no authentication type has been set.
		/// </summary>
		private int m_AuthType = -1;

		/// <summary>
		/// Construct a new UserAccount object with no DBID.
		/// The DBID must be set with the set method.
		/// </summary>
		public UserAccount()
		{
		}

		/// <summary>
		/// Construct a new UserAccount object with the 
		/// specified DBID value.
		/// </summary>
		public UserAccount(int DBID)
		{
			m_DBID = DBID;
		}

		/// <summary>
		/// Get or set tghe DBID for the account data item
		/// </summary>
		public int DBID
		{
			get { return m_DBID; }
			set { m_DBID = value; }
		}
		/// <summary>
		/// Get or set the user friendly description for the account data item
		/// </summary>
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}
		/// <summary>
		/// Get or set the environment DBID for the account data item
		/// </summary>
		public int EnvironmentDBID
		{
			get { return m_EnvironmentDBID; }
			set { m_EnvironmentDBID = value; }
		}
		/// <summary>
		/// Get or set the eBayAccount reference for the account data item
		/// </summary>
		public eBayAccount eBayAccount
		{
			get { return m_eBayAccount; }
			set { m_eBayAccount = value; }
		}
		/// <summary>
		/// Get or set the eBay user dbid
		/// </summary>
		public int eBayUserDBID
		{
			get { return m_eBayUserDBID; }
			set { m_eBayUserDBID = value; }
		}
		/// <summary>
		/// Get or set the eBay API token
		/// </summary>
		public string ApiToken
		{
			get { return m_ApiToken; }
			set { m_ApiToken = value; }
		}
		/// <summary>
		/// Get or set the eBay API token creation date
		/// </summary>
		public DateTime TokenCreationDate
		{
			get { return m_TokenCreationDate; }
			set { m_TokenCreationDate = value; }
		}

		/// <summary>
		/// Gets or sets the eBay API token expiration data
		/// If the API token never expires, this is set to DateTime.MinValue
		/// </summary>
		public DateTime TokenExpirationDate
		{
			get { return m_TokenExpirationDate; }
			set { m_TokenExpirationDate = value; }
		}

		/// <summary>
		/// Gets or sets the eBay API token secret
		/// </summary>
		public string TokenSecret
		{
			get { return m_TokenSecret; }
			set { m_TokenSecret = value; }
		}

		/// <summary>
		/// Gets or sets the eBay API token secret creation date
		/// </summary>
		public DateTime TokenSecretCreationDate
		{
			get { return m_TokenSecretCreationDate; }
			set { m_TokenSecretCreationDate = value; }
		}

		/// <summary>
		/// Gets or sets the Authentication Type
		/// </summary>
		public int AuthType
		{
			get { return m_AuthType; }
			set { m_AuthType = value; }
		}
	}
}
