using log4net;
using System;
using System.Collections;
using System.Collections.Generic;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using Newtonsoft.Json;


using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;


namespace ElviZa.BLL.Managers
{
	public partial class DbUserManager
	{
		/// <summary>
		/// Token marker for placeholder accounts; LoadUsers filters on it to leave them out.
		/// </summary>
		public const string DummyUserToken = "-----";

		private EbaySessionManager	_EbaySessionMgr;
		/// <summary>
		/// Per-instance cache keyed by DbuserId; nothing here fills it, so while it is null every
		/// lookup goes to the database.
		/// </summary>
		private Hashtable			_htAppUsers;
        /// <summary>
        /// Static cache keyed by lower-cased username, shared by every manager instance and filled
        /// only by Save.
        /// </summary>
        private static Hashtable _htDbUsers;


        #region CONSTRUCTOR

        public DbUserManager(EbaySessionManager x_EbaySessionMgr)
        {
            _EbaySessionMgr = x_EbaySessionMgr;
        }

        #endregion

        #region PUBLIC METHODS


		#region Dummy user methods

		public DAL.EntityClasses.DbuserEntity CreateDummyUser(string x_UserName, int x_EnvId, int x_SiteId)
		{

			var user = new DAL.EntityClasses.DbuserEntity();
			// Placeholder accounts start with an empty token and the Expired auth type, so they
			// never count as a valid login.
			this.AssignValuesToUser(user, x_UserName, false, true, "", ElviZa.Config.DbUserAuthType.Expired);

			user.EnvironmentID = x_EnvId;
			user.SearchSiteId = x_SiteId;

			return user;
		}
		#endregion

        #region Get user

		/// <summary>
		/// Determines whether the specified DbUser is valid and
		/// real (that is: not a 'dummy' user)
		/// </summary>
		public bool IsEbayUser(ApiContext x_Context)
		{
			// Reads only the static cache, so a user that has not been saved in this session
			// counts as not an eBay user.
			var dbUser = LoadDbUser(x_Context.ApiCredential.eBayAccount.UserName);

			return IsEbayUser(dbUser);
		}

		public bool IsEbayUser(DAL.EntityClasses.DbuserEntity x_User)
		{
			return x_User != null && !x_User.IsDummyUser;
		}
        /// <summary>
        /// loads a DbUserType from the database
        /// </summary>
        /// <param name="x_Id">the id of the dbUsertype</param>
        /// <returns></returns>
        public DAL.EntityClasses.DbuserEntity LoadDbUser(int x_Id)
        {
            DAL.EntityClasses.DbuserEntity dbUser = null;

            if (_htAppUsers != null)
            {
               // Tries the cache first; on a miss it falls back to a database fetch with the
               // config prefetch.
               dbUser = (DAL.EntityClasses.DbuserEntity)_htAppUsers[x_Id];
            }

            if (dbUser == null)
            {
                using (var adapter = DataAccessAdapterFactory.CreateAdapter())
                {
                    dbUser = new DAL.EntityClasses.DbuserEntity();

                    var prefetch = this.GetDbUserPrefetchPath();

                    if (adapter.FetchEntity(dbUser, new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.ID == x_Id), prefetch))
                        this.OnUserRetrieved(dbUser, adapter);
                    else
                        dbUser = null;
                }
            }

            return dbUser;
        }

		/// <summary>
		/// Loads a DbUser from the database by ID. The DbUser must use the given EbaySystemId
		/// </summary>
		public DAL.EntityClasses.DbuserEntity LoadDbUserByEais(string x_Eais)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				return LoadDbUserByEais(x_Eais, adapter);
			}
		}

		public DAL.EntityClasses.DbuserEntity LoadDbUserByEais(string x_Eais, DataAccessAdapterBase adapter)
		{
			DAL.EntityClasses.DbuserEntity dbUser = new DAL.EntityClasses.DbuserEntity();
			var prefetch = this.GetDbUserPrefetchPath();

			// Unlike the lookup by id, this does not call OnUserRetrieved and does not filter by
			// environment.
			if (adapter.FetchEntity(dbUser, new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EbaySystemId == x_Eais), prefetch))
				return dbUser;

			return null;
		}

        /// <summary>
        /// if the user is logged in, this method loads the correct dbuser. 
        /// Otherwise it will return null
        /// </summary>
        /// <param name="x_sEbayUsername"></param>
        /// <returns></returns>
        public DAL.EntityClasses.DbuserEntity LoadDbUser(string x_sEbayUsername)
        {
            // Returns only users already in the static cache; it never queries the database.
            if (_htDbUsers == null || DbUserManager._htDbUsers[x_sEbayUsername.ToLower()] == null)
                return null;
            else
                return (DAL.EntityClasses.DbuserEntity)_htDbUsers[x_sEbayUsername.ToLower()];
        }

		public DAL.EntityClasses.DbuserEntity LoadDbUser(string x_sEbayUsername, bool x_IgnoreCase)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				return LoadDbUser(x_sEbayUsername, x_IgnoreCase, adapter);
			}
		}

		public DAL.EntityClasses.DbuserEntity LoadDbUser(string x_sEbayUsername, bool x_IgnoreCase, DataAccessAdapterBase x_Adapter)
		{
			DAL.EntityClasses.DbuserEntity oDbUser = new DAL.EntityClasses.DbuserEntity();

			if (x_IgnoreCase)
			{
				// The % operator is a LIKE match, so wildcard characters in the name are applied
				// as patterns; only the first match is loaded, by id.
				RelationPredicateBucket rPred = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EBayUser % x_sEbayUsername);
				this.AddEnvironmentFilter(rPred);

				DAL.HelperClasses.ResultsetFields alFields = new DAL.HelperClasses.ResultsetFields(1);
				alFields.DefineField(DAL.HelperClasses.DbuserFields.ID, 0);
				System.Data.DataTable alUsers = new System.Data.DataTable();

				x_Adapter.FetchTypedList(alFields, alUsers, rPred);

				if (alUsers.Rows.Count > 0)
				{
					int iDBUserID = Convert.ToInt32(alUsers.Rows[0][0]);

					return LoadDbUser(iDBUserID);
				}

				return null;
			}

			var prefetch = this.GetDbUserPrefetchPath();

			bool bUserFound = false;

			RelationPredicateBucket oFilter = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EBayUser == x_sEbayUsername);

			// The join to the default-environment config makes this exact-name lookup find only
			// users that have such a config row.
			oFilter.Relations.Add(DAL.RelationClasses.StaticDbuserRelations.DbconfigEntityUsingDbuserIdDefaultEnvIdStatic);

			AddEnvironmentFilter(oFilter);

			if (x_Adapter.FetchEntity(oDbUser, oFilter, prefetch))
			{
				bUserFound = true;

				this.OnUserRetrieved(oDbUser, x_Adapter);
			}

			return bUserFound ? oDbUser : null;
		}

		public DAL.EntityClasses.DbuserEntity LoadFirstDbUser(int x_EnvId)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				var dbUser = new DAL.EntityClasses.DbuserEntity();
				var prefetch = this.GetDbUserPrefetchPath();

				// Returns whichever matching row the database yields first; no ordering is
				// applied.
				if (adapter.FetchEntity(dbUser, new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EnvironmentID == x_EnvId), prefetch))
					return dbUser;
			}

			return null;
		}

		/// <summary>
		/// Loads the list of app users.
		/// </summary>
		/// <param name="x_ExcludeDummyUsers">if true: the resulting list contains only real users (proper eBay logins). Otherwise it contains both, real and dummy ones."</param>
		/// <returns>A collection with all app users.</returns>
		public DAL.HelperClasses.EntityCollection LoadUsers(bool x_ExcludeDummyUsers = false)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				return LoadUsers(x_ExcludeDummyUsers, adapter);
			}
		}

		/// <summary>
		/// Loads the list of app users.
		/// </summary>
		/// <param name="x_ExcludeDummyUsers">if true: the resulting list contains only real users (proper eBay logins). Otherwise it contains both, real and dummy ones."</param>
		/// <param name="x_Adapter">the DataAccessAdapter to use.</param>
		/// <returns>A collection with all app users.</returns>
		public DAL.HelperClasses.EntityCollection LoadUsers(bool x_ExcludeDummyUsers, DataAccessAdapterBase x_Adapter)
		{
			var rPred = new RelationPredicateBucket();
			var prefetch = this.GetDbUserPrefetchPath();
			var col = new DAL.HelperClasses.EntityCollection(new DAL.FactoryClasses.DbuserEntityFactory());

			this.AddEnvironmentFilter(rPred);

			if (x_ExcludeDummyUsers)
				rPred.PredicateExpression.Add(DAL.HelperClasses.DbuserFields.ApiTokenBasevalue != DbUserManager.DummyUserToken);

			// Always leaves out rows named "undefined" and rows with an empty token, even when
			// placeholder accounts are included.
			rPred.PredicateExpression.Add(DAL.HelperClasses.DbuserFields.EBayUser != "undefined");

			rPred.PredicateExpression.Add(DAL.HelperClasses.DbuserFields.ApiTokenBasevalue != "");

			x_Adapter.FetchEntityCollection(col, rPred, prefetch);

			return col;
		}

        /// <summary>
        /// Get the full list of the Ebay users
        /// </summary>
        /// <returns></returns>
        public ArrayList GetUserList()
        {
            //Returned list
            ArrayList alUserNames = new ArrayList();

            using (var adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                // Uses the IsDummyUser flag here, whereas LoadUsers uses the token marker, so the
                // two lists can differ.
                var _rPred = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.IsDummyUser == false);
                this.AddEnvironmentFilter(_rPred);

                DAL.HelperClasses.ResultsetFields typedListFields = new DAL.HelperClasses.ResultsetFields(1);
                typedListFields.DefineField(DAL.HelperClasses.DbuserFields.EBayUser, 0);
                System.Data.DataTable typedList = new System.Data.DataTable();

                adapter.FetchTypedList(typedListFields, typedList, _rPred);

                foreach (System.Data.DataRow currentItem in typedList.Rows)
                {
                    alUserNames.Add(currentItem[0]);
                }

            }

            return alUserNames;

        }

        #endregion

		public void Save(DAL.EntityClasses.DbuserEntity x_DbUser, bool x_bRefetch)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				this.Save(x_DbUser, x_bRefetch, adapter);
			}
		}

		public void Save(DAL.EntityClasses.DbuserEntity x_DbUser, bool x_bRefetch, DataAccessAdapterBase x_Adapter)
		{
			// Unchanged entities are neither saved nor put into the cache.
			if (x_DbUser.IsNew || x_DbUser.IsDirty)
			{
				x_Adapter.SaveEntity(x_DbUser, x_bRefetch);

				if (_htDbUsers == null)
				{
					_htDbUsers = new Hashtable();
				}

				// Names that differ only by case share one cache slot, and the last one saved
				// wins.
				if (x_DbUser.EBayUser != "")
				{
					if (_htDbUsers.ContainsKey(x_DbUser.EBayUser.ToLower()))
					{
						_htDbUsers[x_DbUser.EBayUser.ToLower()] = x_DbUser;
					}
					else
					{
						_htDbUsers.Add(x_DbUser.EBayUser.ToLower(), x_DbUser);
					}
				}
			}
		}

		/// <summary>
		/// Saves the token and related properties of the specified Ebay user.
		/// You must assure within your logic that the assigned entries are balid, i.e. correspond the same user and/or enviroment.
		/// </summary>
		/// <param name="x_EbayUserType"></param>
		/// <param name="x_Token"></param>
		/// <param name="x_AuthType"></param>
		/// <param name="x_ExpirationDate"></param>
		/// <param name="x_CreationDate"></param>
		/// <param name="x_EbayUserDBID"></param>
		/// <param name="x_Adapter"></param>
		/// <returns></returns>
		public int SaveUserToken(UserType x_EbayUserType, string x_Token, ElviZa.Config.DbUserAuthType x_AuthType, DateTime x_ExpirationDate, DateTime x_CreationDate, int x_EbayUserDBID, DataAccessAdapterBase x_Adapter)
		{
			var user = new DAL.EntityClasses.DbuserEntity();
			// The result of the fetch is ignored; if no row matches, a new entity is filled and
			// saved as a new row.
			x_Adapter.FetchEntity(user, new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.ID == x_EbayUserDBID));

			this.AssignValuesToUser(user, x_EbayUserType, x_Token, x_AuthType, x_ExpirationDate, x_CreationDate); 

			if (x_Adapter.SaveEntity(user))
			{
				// Only real accounts raise APIContextUpdated, carrying the new token and the
				// stored username.
				if (user.IsDummyUser == false)
				{
					var apiContextNew = new ApiContext
					{
						ApiCredential = new ApiCredential
						{
							eBayToken = x_Token,
							eBayAccount = new eBayAccount { UserName = user.EBayUser }
						}
					};

					if (APIContextUpdated != null)
						APIContextUpdated(apiContextNew);
				}

				return user.ID;
			}

			// -1 means the save failed; RefreshUser relies on this.
			return -1;
		}

        public void DeleteDbUserAsync(string x_sEbayUsername, bool x_ThrowException = false)
        {
            try
            {
                this.DeleteDbUser(x_sEbayUsername);
            }
            catch (Exception ex)
            {
                // Exceptions are always logged and are rethrown only on request; despite the name
                // the call runs synchronously.
                Logger.LogForced(ex);
                if (x_ThrowException)
                    throw;
            }
        }


        /// <summary>
        /// Deletes a DbUser from the database
        /// </summary>
        /// <param name="x_sEbayUsername"></param>
        public void DeleteDbUser(string x_sEbayUsername)
        {

            using (var adapter = DataAccessAdapterFactory.CreateAdapter())
            {
                this.DeleteDbUser(x_sEbayUsername, adapter);
            }


        }

        /// <summary>
        /// Deletes a DbUser from the database
        /// </summary>
        /// <param name="x_sEbayUsername"></param>
        public void DeleteDbUser(string x_sEbayUsername, DataAccessAdapterBase adapter)
        {
            // Looks the user up only in the static cache, so a user that is not cached is not
            // deleted.
            DAL.EntityClasses.DbuserEntity user = this.LoadDbUser(x_sEbayUsername);

		    if (user != null)
			{
				adapter.DeleteEntity(user);

				if ((_htDbUsers != null)
					&& _htDbUsers.ContainsKey(x_sEbayUsername.ToLower())
					)
				{
					_htDbUsers.Remove(x_sEbayUsername.ToLower());
				}
			}
        }


        /// <summary>
        /// Make sure that users that need to be there, are there
        /// </summary>
        public void CheckConsistence()
        {
            //We need to make sure that we have the necessary of fake users:
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				var userHash = LoadUserHash(adapter);

				var env = _EbaySessionMgr.Env;

				// Throws before the try block if the session environment has no placeholder list.
				var fakeUserList = Constants.FAKE_USER_LIST_PER_ENV[env];

				try
				{
					foreach (FakeUserRoles fakeRole in fakeUserList)
					{
						string username = Constants.FakeUserName(env, fakeRole);
						string eais =     Constants.FakeEaisName(env, fakeRole);

						// Passes the username, not the EAIS name, to the lookup.
						var found = LoadUserByEaisFromUserHash(userHash, username);

						if (found == null)
						{
							var newUser = CreateDummyUser(username, _EbaySessionMgr.EnvId, 0);
							newUser.EbaySystemId = eais;
							newUser.ApiEnabled = false;

							// Added to the hash so later roles in the loop see the new user.
							this.SaveUser(newUser, false, false, adapter);
							userHash.Add(newUser.ID, newUser);

							// Usually returns false here, because placeholder accounts are not
							// refreshed.
							this.RefreshUser(newUser.ID);
						}
					}

				}
				catch (Exception ex)
				{
					// A failure is logged and stops the loop, so later roles are not created.
					Logger.Log(ex);
				}
			}
        }

		public void RenameDummyUser(int x_DBUserDBID, string x_NewName)
		{
			RelationPredicateBucket Filter = new RelationPredicateBucket();
			Filter.Relations.Add(DAL.RelationClasses.StaticDbuserRelations.DbconfigEntityUsingDbuserIdDefaultEnvIdStatic);

			DAL.EntityClasses.DbuserEntity DbUser = new DAL.EntityClasses.DbuserEntity();
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				if (adapter.FetchEntity(DbUser, new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.ID == x_DBUserDBID), this.GetDbUserPrefetchPath()))
				{
					int olddbconfigid = -1;

					if (DbUser.DbconfigCollectionViaDbuserDefaultEnv.Count > 0)
						olddbconfigid = DbUser.DbconfigCollectionViaDbuserDefaultEnv[0].DbconfigId;

					DAL.EntityClasses.DbconfigEntity configEntity = null;

					if (olddbconfigid < 0)
					{
						configEntity = new DAL.EntityClasses.DbconfigEntity();
					}
					else
					{
						configEntity = new DAL.EntityClasses.DbconfigEntity(olddbconfigid);

						if (!adapter.FetchEntity(configEntity, Filter))
						{
							configEntity = new DAL.EntityClasses.DbconfigEntity();
						}
					}

					// Keeps only the text before the first space and appends "_"; for example
					// "Shop Main" becomes "Shop_".
					if (x_NewName.Contains(" "))
					{
						x_NewName = x_NewName.Substring(0, x_NewName.IndexOf(" ")) + "_";
					}

					if (configEntity.IsNew)
					{
						configEntity.Sitename         = "none";
						configEntity.PrintTemplateId  = -1;
						configEntity.DbuserIdDefaultEnv = x_DBUserDBID;
						configEntity.DbuserId           = x_DBUserDBID;
						configEntity.UsingDefaultEnv  = true;
						configEntity.CultureName      = "en-US";

						adapter.SaveEntity(configEntity);

						// A newly created config adds its id to the name; for example "Shop_" with
						// id 12 becomes "Shop_12".
						if (olddbconfigid == -1)
						    x_NewName += configEntity.DbconfigId.ToString();
					}

					DbUser.EBayUser = x_NewName;

				    DAL.EntityClasses.DbconfigEntity configuration = this.GetDbConfigByIndex(0) ?? new DAL.EntityClasses.DbconfigEntity();

				    // The config entity is not saved after this assignment, so the value is not
				    // persisted.
				    configEntity.ExternalCartId = configuration.ExternalCartId;

				    adapter.SaveEntity(DbUser);
				}
			}
		}

		/// <summary>
		/// Checks if there is an entry in the DB for this particular user.
		/// </summary>
		/// <param name="x_sEbayUsername">the username</param>
		/// <returns></returns>
		public bool UserExists(string x_sEbayUsername)
        {

					RelationPredicateBucket _rPred = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EBayUser % x_sEbayUsername);

					this.AddEnvironmentFilter(_rPred);

					using (var adapter = DataAccessAdapterFactory.CreateAdapter())
            {
				return adapter.FetchEntity(new DAL.EntityClasses.DbuserEntity(), _rPred);
            }

        }


        /// <summary>
        /// Checks if there is an entry in the DB for this particular user.
        /// </summary>
        /// <param name="x_DbUserId">the user id</param>
        /// <returns></returns>
        public bool UserExists(int x_DbUserId)
        {

					RelationPredicateBucket _rPred = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.ID == x_DbUserId);

					this.AddEnvironmentFilter(_rPred);

					using (var adapter = DataAccessAdapterFactory.CreateAdapter())
            {
				return adapter.FetchEntity(new DAL.EntityClasses.DbuserEntity(), _rPred);
            }

        }





		/// <summary>
		/// Refreshes the stored user and the DbUser context (as required).
		///
		/// Note:
		/// CurrentDbUser, CurrentAppUser, etc. won't be updated obviously,
		/// so you should better use this method with users other than those!
		/// </summary>
		public bool RefreshUser(int x_appUserId)
		{
			// -10 is handled as "nothing to refresh" and reported as success.
			if (x_appUserId == -10)
				return true;

			//The appUser currently beeing logged into the system.
			var appUser = _htAppUsers != null ? _htAppUsers[x_appUserId] as DAL.EntityClasses.DbuserEntity : null;

			if (appUser == null)
			{
				Logger.Log(LogLevel.ERROR, "DbUserManager.RefreshUser: No appUser found for this user.");

				return false;
			}

			// Placeholder accounts return false, while users with the API disabled return true
			// without any call.
			if (appUser.IsDummyUser)
				return false;

			if (appUser.ApiEnabled == false)
				return true;

			Logger.Log(LogLevel.DEBUG, "DbUserManager.RefreshUser: Refreshing ebayUser '" + appUser.EBayUser + "'.");

			//New data:
			var responseUserInfo = Utilities.EBayUtils.EbayAPIWrapper.Instance.GetUserInfo(_EbaySessionMgr.ActiveRequester.UserID);

		    bool bNewUser = false;

            if (responseUserInfo == null)
            {
                return false;
			}
            else
            {
				Logger.Log(LogLevel.DEBUG, "DbUserManager.RefreshUser: Remember user token expires on: " + appUser.TokenExpirationDate.ToString());

				using (var adapter = DataAccessAdapterFactory.CreateAdapter())
				{
					// Keeps the stored token and dates, and updates only the profile fields taken
					// from the eBay reply.
					bNewUser = SaveUserToken(responseUserInfo.User,
											 appUser.ApiTokenBasevalue,
											 (ElviZa.Config.DbUserAuthType)appUser.AuthType,
											 appUser.TokenExpirationDate,
											 appUser.TokenCreateDate,
											 appUser.ID,
											 adapter) >= 0;
				}
			}

			return bNewUser;
		}

        /// <summary>
        /// Gets the database ID from the user Ebay Username
        /// </summary>
        /// <param name="x_sEbayUsername"></param>
        /// <returns></returns>
        public int GetIdFromEbayUsername(string x_sEbayUsername)
        {
            if (_htDbUsers == null)
            {
                // A missing cache or a missing entry both give id 1, not an error value.
                return 1; //JIRA: AST-7323
            }
			else if (_htDbUsers[x_sEbayUsername.ToLower()] == null)
			{
				return 1; //JIRA: AST-7323
			}
			else
            {
                return ((DAL.EntityClasses.DbuserEntity)_htDbUsers[x_sEbayUsername.ToLower()]).ID;
            }
        }


        /// <summary>
        /// Gets the Ebay name associated with the DB ID.
        /// Returns empty string if not found.
        /// </summary>
        /// <param name="x_DBUserId"></param>
        /// <returns></returns>
        public string GetEbayUsernameFromDBUserId(int x_DBUserId)
        {
            if (_htAppUsers != null)
            {
                if (_htAppUsers[x_DBUserId] != null)
                    return (((DAL.EntityClasses.DbuserEntity)_htAppUsers[x_DBUserId]).EBayUser);

            }

			// The database fallback runs only once the static cache exists, even though it does
			// not read the cache.
			if (_htDbUsers != null)
			{
				using (var adap = DataAccessAdapterFactory.CreateAdapter())
				{
					return GetEbayUsernameFromAppUserId(x_DBUserId, adap);
				}
			}

			return "";
        }

		/// <summary>
		///
		/// </summary>
		/// <param name="x_AppUserId"></param>
		/// <param name="x_Adapter"></param>
		/// <returns></returns>
		public string GetEbayUsernameFromAppUserId(int x_AppUserId, DataAccessAdapterBase x_Adapter)
		{
			RelationPredicateBucket _rPred = new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.ID == x_AppUserId);

			AddEnvironmentFilter(_rPred);
			DAL.HelperClasses.ResultsetFields typedListFields = new DAL.HelperClasses.ResultsetFields(1);
			typedListFields.DefineField(DAL.HelperClasses.DbuserFields.EBayUser, 0);
			System.Data.DataTable typedList = new System.Data.DataTable();

			x_Adapter.FetchTypedList(typedListFields, typedList, _rPred);

			if (typedList.Rows.Count > 0)
				return Convert.ToString(typedList.Rows[0][0]);

			return "";
		}

		#region Re-new a user token

		/// <summary>
		/// Attempts to re-new the current user token to a token with extended TTL (time to live)
		/// </summary>
		/// <param name="x_sEbayUserId">the ta user id</param>
		public void RenewEbayToken(string x_sEbayUserId)
		{
			DateTime dtExpirationDate;

			// The token is fetched through the active requester for the given eBay user id.
			var sNewUserToken = _EbaySessionMgr.ActiveRequester.FetchTokenInfo(x_sEbayUserId, out dtExpirationDate);

			this.SaveUserToken(sNewUserToken, x_sEbayUserId, new eBay.Service.Core.Soap.UserType { UserID = x_sEbayUserId }, dtExpirationDate);
		}

        /// <summary>
        /// Attempts to re-new the current user token using internal appUserId to a new token with extended TTL (time to live)
        /// </summary>
        /// <param name="x_iAppUserId">the app user id</param>
		public void RenewEbayToken(int x_iAppUserId)
        {
            try
            {
                RenewEbayToken(this.GetEbayUsernameFromDBUserId(x_iAppUserId));
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                //Ok, if this happens: the user has overwritten it's token manually (or something similar. Whatever)
            }
            catch (Exception eIgnore)
            {
                Logger.Log(LogLevel.ERROR, "DbUser_er_RenewUserToken: The user token could not be renewed. DbUserManager.RenewEbayToken(" + x_iAppUserId.ToString() + ") reported : " + eIgnore.Message);
                Logger.Log(eIgnore);
            }

        }

		#endregion



        #region VALIDATION

        /// <summary>
        /// CheckStoreCategoryIsValid
        /// Returns true if the storeCatagory has been set and assigned to the user
        /// </summary>
        /// <param name="x_UserDBID"></param>
        /// <param name="x_StoreCategoryID"></param>
        /// <returns>Returns true if the storeCatagory has been set and assigned to the user</returns>
        public bool CheckStoreCategoryIsValid(int x_UserDBID, long x_StoreCategoryID)
        {
            bool bValid = false;
            // A category id of 0 always counts as invalid, without querying the database.
            if (x_StoreCategoryID != 0)
            {

                DAL.HelperClasses.EntityCollection<DAL.EntityClasses.EbaystorecategoryEntity> ebayCategoryCollection = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.EbaystorecategoryEntity>();

                // The id is narrowed to int, so a value outside the int range does not match the
                // stored category.
                RelationPredicateBucket filterBucket = new RelationPredicateBucket(DAL.HelperClasses.EbaystorecategoryFields.StorecategoryId == (int)x_StoreCategoryID);
                filterBucket.Relations.Add(DAL.EntityClasses.EbaystorecategoryEntity.Relations.DbuserEntityUsingDbuserId);
                filterBucket.PredicateExpression.Add(DAL.HelperClasses.DbuserFields.ID == x_UserDBID);

                using (var adapter = DataAccessAdapterFactory.CreateAdapter())
                {
                    adapter.FetchEntityCollection(ebayCategoryCollection, filterBucket);

                    if (ebayCategoryCollection.Count > 0)
                    {
                        bValid = true;
                    }
                }
            }

            return bValid;
        }


        #endregion


        #endregion

        #region PRIVATE METHODS

        /// <summary>
		/// Returns a prefetch path to fetch everything which is needed to work with
		/// a DbUser.
		/// </summary>
		/// <returns></returns>
        private IPrefetchPath2 GetDbUserPrefetchPath()
        {
            IPrefetchPath2 prefetch = new PrefetchPath2((int)DAL.EntityType.DbuserEntity);
            prefetch.Add(DAL.EntityClasses.DbuserEntity.PrefetchPathDbconfigCollectionViaDbuserDefaultEnv);

			return prefetch;
        }

		/// <summary>
		///
		/// </summary>
		/// <param name="x_Filter"></param>
		/// <returns></returns>
		private void AddEnvironmentFilter(RelationPredicateBucket x_Filter)
		{
			// Every filtered query is limited to users whose default environment matches the
			// current session.
			x_Filter.PredicateExpression.Add(this.CreateEnvironmentFilter().PredicateExpression);
		}

        private RelationPredicateBucket CreateEnvironmentFilter()
        {
            return new RelationPredicateBucket(DAL.HelperClasses.DbuserFields.EnvironmentID == _EbaySessionMgr.EnvId);
        }




        #endregion
    }
}
