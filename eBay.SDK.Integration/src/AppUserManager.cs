/*
 * Loads, saves and deletes application users in the AppUsers table for one environment, using the
 * DBKit taken from that environment. LoadUsers and LoadUser share one SELECT template, and
 * GetUserFromReader turns each row into an AppUser by reading columns by position. SaveUser
 * flattens an AppUser into eighteen values in APPUSERS_COLUMNS order and looks up an existing row
 * by eBay user id and environment. It then inserts or updates and writes the resulting id back
 * onto the user. Each call opens and closes its own connection.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Data;
using eBay.SDK.Util;
using eBay.SDK.Model;
using eBay.SDK.Model.User;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for AppUserManager.
	/// </summary>
	internal class AppUserManager : IUserManager
	{
		private IEnvironment	mEnv;
		private DBKit			mDBKit;

		/// <summary>
		/// String.Format fills {0}: LoadUsers leaves it empty, while LoadUser adds an AppUserId
		/// condition and with it a second positional parameter.
		/// </summary>
		private const string LOAD_APP_USERS = "SELECT * FROM AppUsers WHERE AppEnvId=? {0}";
		private const string CHECK_FOR_APP_USER = "SELECT AppUserId FROM AppUsers WHERE eBayUserId=? AND AppEnvId=?";
		private const string DELETE_APP_USER = "DELETE FROM AppUsers WHERE AppUserId=?";

		/// <summary>
		/// This order fixes the order of SaveUser's value array and must match the positional reads
		/// in GetUserFromReader, which expects AppUserId first and then these columns.
		/// </summary>
		private static readonly string[] APPUSERS_COLUMNS = {
																"eBayUserId",
																"eBayPassword",
																"AppEnvId",
																"Email",
																"LastUpdate",
																
																"FeedbackScore",
																"SellerLevel",
																"Star",
																"StoreOwner",
																"StoreCategories",

																"eBayUserAppId",
																"ApiCredentialFlags",

																"ApiToken",
																"TokenCreateTime",
																"TokenExpirationTime",
																"TokenSecret",
																"TokenSecretCreateTime",
																"TokenSecretFetchTime"
															};
		private static readonly string INSERT_APP_USER = eBay.SDK.Util.DBUtil.BuildInsertQuery("AppUsers", APPUSERS_COLUMNS);
		private static readonly string UPDATE_APP_USER = eBay.SDK.Util.DBUtil.BuildUpdateQuery("AppUsers", APPUSERS_COLUMNS, new string[] {"AppUserId"} );

		internal AppUserManager(IEnvironment env)
		{
			mEnv = env;
			mDBKit = ((EnvironmentImpl)mEnv).DbHelper;
		}

		/// <summary>
		/// Reads by a running index, so each nullable column still advances i after its IsDBNull
		/// check; a skipped increment would shift every later field. For example, Password sits at
		/// index 2, AppEnvId at 3 and Email at 4.
		/// </summary>
		private IAppUser GetUserFromReader(IDataReader reader)
		{
			IAppUser appUser = new AppUser(mEnv);

			int i =0;
			appUser.AppUserId = reader.GetInt32(i++);
			appUser.EBayUserId = reader.GetString(i++);
			if(!reader.IsDBNull(i))
				appUser.Password = reader.GetString(i);
			i++;
			int appEnvId = reader.GetInt32(i++);
			if(!reader.IsDBNull(i))
				appUser.Email = reader.GetString(i);
			i++;
			appUser.LastUpdate = reader.GetDateTime(i++);
			
			// A new User is always attached. It copies the user id and email already read and
			// takes feedback, seller level, star and store owner from the next four columns.
			IUser ebayUser = new eBay.SDK.Model.User.User();
			appUser.EBayUser = ebayUser;

			ebayUser.UserId = appUser.EBayUserId;
			ebayUser.Email = appUser.Email;
			ebayUser.FeedbackScore = reader.GetInt32(i++);
			ebayUser.SellerLevel = reader.GetInt32(i++);
			ebayUser.Star = (eBay.SDK.Model.User.UserStarEnum)reader.GetInt32(i++);
			// Store ownership is stored as an integer: 1 maps to true, any other value to false.
			ebayUser.StoreOwner = (reader.GetInt32(i++)==1 ? true : false);

			if (!reader.IsDBNull(i))
				{
				string storeCats = reader.GetString(i);
				// The column holds XML written by CustomCategoryCollection.ToXml; a null or empty
				// value leaves StoreCategories null.
				if (storeCats != "")
					{
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(storeCats);
					XPathNavigator nav = doc.CreateNavigator();
					appUser.StoreCategories = CustomCategoryCollection.ParseXml(nav, @"/CustomCategories");
					}
				}
			i++;

			// These two reads move past the eBayUserAppId and ApiCredentialFlags columns; their
			// values are not placed on the user.
			reader.GetInt32(i++);
			if (!reader.IsDBNull(i))
				reader.GetInt32(i);
			i++;

			string token = null;
			DateTime tokenCreateTime = SDKUtil.NULL_TIME;
			DateTime tokenExpirationTime = SDKUtil.NULL_TIME;

			if (!reader.IsDBNull(i))
				token = reader.GetString(i);
			i++;
			if (!reader.IsDBNull(i))
				tokenCreateTime = reader.GetDateTime(i);
			i++;
			if (!reader.IsDBNull(i))
				tokenExpirationTime = reader.GetDateTime(i);
			i++;

			// An ApiToken is attached only when the token text is non-empty; its times stay
			// SDKUtil.NULL_TIME when their columns are null.
			if (token != null && token.Length>0)
			{
				IApiToken apptok = new eBay.SDK.Model.ApiToken();
				apptok.Token = token;
				apptok.CreateTime = tokenCreateTime;
				apptok.ExpirationDate = tokenExpirationTime;

				appUser.ApiToken = apptok;
			}

			// The token variables are reset and reused for the secret columns, so the third date,
			// TokenSecretFetchTime, ends up in FetchTime.
			token = "";
			tokenCreateTime = SDKUtil.NULL_TIME;
			tokenExpirationTime = SDKUtil.NULL_TIME;

			if (!reader.IsDBNull(i))
				token = reader.GetString(i);
			i++;
			if (!reader.IsDBNull(i))
				tokenCreateTime = reader.GetDateTime(i);
			i++;
			if (!reader.IsDBNull(i))
				tokenExpirationTime = reader.GetDateTime(i);
			i++;

			if (token != null && token.Length > 0)
			{
				ITokenSecret tokSec = new TokenSecret();
				tokSec.Secret = token;
				tokSec.CreateTime = tokenCreateTime;
				tokSec.FetchTime = tokenExpirationTime;

				appUser.TokenSecret = tokSec;
			}

			return appUser;
		}

		// methods
		public IAppUserCollection LoadUsers()
		{
			IAppUserCollection users = new AppUserCollection();

			OleDbConnection conn = null;

			try 
			{
				conn = mDBKit.GetConnection();
				conn.Open();

                string query = String.Format(LOAD_APP_USERS, "");
                IDataReader reader = mDBKit.RunSelect(conn, query, mEnv.AppEnvId);
				while (reader.Read()) 
				{
					IAppUser appUser = GetUserFromReader(reader);
					users.Add(appUser);
				}

				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
			return users;
		}

		public IAppUser LoadUser(int appUserId)
		{
			IAppUser user = null;

			OleDbConnection conn = null;

			try 
			{
				conn = mDBKit.GetConnection();
				conn.Open();

                string query = String.Format(LOAD_APP_USERS, " AND AppUserId=? ");
                IDataReader reader = mDBKit.RunSelect(conn, query, mEnv.AppEnvId, appUserId);
				if (reader.Read()) 
				{
					user = GetUserFromReader(reader);
				}

				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
			return user;
		}

		public int SaveUser(IAppUser appUser)
		{
			int appUserId = 0;

			OleDbConnection conn = null;

			eBay.SDK.Model.User.IUser user = appUser.EBayUser;
			// A user with no eBay profile is saved with a new User's default values for the
			// feedback, level, star and store fields.
			if (user == null)
				user = new eBay.SDK.Model.User.User();

			object dbCategories;
			if ( appUser.StoreCategories != null )
				dbCategories = CustomCategoryCollection.ToXml( appUser.StoreCategories, "CustomCategories" );
			else 
				dbCategories = System.DBNull.Value;


			IApiToken tok = appUser.ApiToken;
			ITokenSecret toksec = appUser.TokenSecret;

			try 
			{

				// An empty password or email and a missing token or secret become DBNull.
				// LastUpdate is always the current time, and the two columns after StoreCategories
				// are always written as 0.
				object[] values = {	appUser.EBayUserId,
									 (SDKUtil.IsNonZeroString(appUser.Password) ? (object)appUser.Password : System.DBNull.Value),
									mEnv.AppEnvId,
									(SDKUtil.IsNonZeroString(appUser.Email) ? (object)appUser.Email : System.DBNull.Value),
									new DBParam(OleDbType.Date, DateTime.Now),

									user.FeedbackScore,
									user.SellerLevel,
									(int)user.Star,
									(user.StoreOwner)? 1 : 0,
									dbCategories,

									0,
									0,

									(tok!=null) ? (object)tok.Token : System.DBNull.Value,
									new DBParam(OleDbType.Date, (tok==null) ? System.DBNull.Value : (object)tok.CreateTime),
									new DBParam(OleDbType.Date, (tok==null) ? System.DBNull.Value : (object)tok.ExpirationDate),

									(toksec!=null && SDKUtil.IsNonZeroString(toksec.Secret)) ? (object)toksec.Secret : System.DBNull.Value,
									new DBParam(OleDbType.Date, (toksec==null) ? System.DBNull.Value : (object)toksec.CreateTime),
									new DBParam(OleDbType.Date, (toksec==null) ? System.DBNull.Value : (object)toksec.FetchTime)

								};

				conn = mDBKit.GetConnection();
				conn.Open();

				IDataReader reader = mDBKit.RunSelect( conn, CHECK_FOR_APP_USER, appUser.EBayUserId, mEnv.AppEnvId );
				if(reader.Read())
				{
					appUserId = reader.GetInt32(0);
				}
				reader.Close();

				// Zero from the lookup means no row exists for this eBay user id and environment,
				// so a new row is inserted and its identity value returned.
				if(appUserId == 0)
				{
					appUserId = mDBKit.RunInsertIntoIdentity(conn, INSERT_APP_USER, values);
				}
				else
				{
					// AppendParams adds appUserId after the eighteen column values, which binds
					// the AppUserId key passed to BuildUpdateQuery.
					object[] parameters = DBUtil.AppendParams(values,appUserId);
					mDBKit.RunUpdate(conn, UPDATE_APP_USER, parameters);
				}

				appUser.AppUserId = appUserId;
				reader.Close();
				reader.Dispose();
			}
			finally
			{
				if (conn != null)
					conn.Close();
			}
			return appUserId;
		}

		public void DeleteUser(int appUserId)
		{
			// Deletes by id alone; the environment is not part of this condition.
			mDBKit.RunUpdate(DELETE_APP_USER, appUserId);
		}
	}
}
