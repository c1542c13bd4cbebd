/*
 * Holds one application user's stored account fields together with the eBay user profile, store
 * categories, API token and token secret. AppUserManager fills these from the AppUsers table and
 * writes them back. The environment is fixed at construction; every other member is a plain
 * settable property with no checks.
 */
using System;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for AppUser.
	/// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AppUser : IAppUser
	{
		/// <summary>
		/// Zero marks a user not yet saved; SaveUser replaces it with the database id.
		/// </summary>
		private int			mAppUserId = 0;
		/// <summary>
		/// The string fields start empty rather than null, so SaveUser's non-empty checks send
		/// DBNull for a password or email that was never set.
		/// </summary>
		private string		mEBayUserId = "";
		private string		mPassword = "";
		private string		mEmail = "";
		private DateTime	mLastUpdate;

		private eBay.SDK.Model.User.IUser			mEBayUser = null;
		private eBay.SDK.Model.ICustomCategoryCollection	mStoreCategories = null;
		private ITokenSecret		mTokenSecret = null;

		private eBay.SDK.Model.IApiToken		mApiToken = null;

		private IEnvironment		mEnv;

		public AppUser(IEnvironment env)
		{
			mEnv = env;
		}

		// properties
		public IEnvironment	Environment	
		{
			get { return mEnv; }
		}

		public int AppUserId 
		{
			set { mAppUserId = value; }
			get { return mAppUserId; }
		}

		public string EBayUserId
		{
			set { mEBayUserId = value; }
			get { return mEBayUserId; }
		}

		public string Password
		{
			set { mPassword = value; } 
			get { return mPassword; }
		}
	
		public string Email
		{
			set { mEmail = value; }
			get { return mEmail; }
		}
	
		public DateTime LastUpdate
		{
			set { mLastUpdate = value; }
			get { return mLastUpdate; }
		}

		public eBay.SDK.Model.User.IUser EBayUser
		{
			set { mEBayUser = value; }
			get { return mEBayUser; }
		}

		public eBay.SDK.Model.ICustomCategoryCollection StoreCategories
		{
			set { mStoreCategories = value; }
			get { return mStoreCategories; }
		}

		public eBay.SDK.Model.IApiToken ApiToken
		{
			set { this.mApiToken = value; }
			get { return mApiToken; }
		}

		public ITokenSecret TokenSecret
		{
			set { this.mTokenSecret = value; }
			get { return mTokenSecret; }
		}
	}
}
