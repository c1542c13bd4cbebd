using System;
using System.Collections.Generic;
using System.Linq;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The members DbUserManager calls on itself: filling a user, the lookup table of all users,
	/// and the notifications it raises.
	/// </summary>
	public partial class DbUserManager
	{
		public delegate void ApiContextUpdatedHandler(ApiContext x_NewContext);

		/// <summary>Raised when a real (not placeholder) user got a new token.</summary>
		public event ApiContextUpdatedHandler APIContextUpdated;

		public delegate void UserRetrievedHandler(DAL.EntityClasses.DbuserEntity x_User, DataAccessAdapterBase x_Adapter);

		/// <summary>Raised for each user loaded by id or by name.</summary>
		public event UserRetrievedHandler UserRetrieved;

		private void OnUserRetrieved(DAL.EntityClasses.DbuserEntity x_User, DataAccessAdapterBase x_Adapter)
		{
			if (UserRetrieved != null)
				UserRetrieved(x_User, x_Adapter);
		}

		private void AssignValuesToUser(DAL.EntityClasses.DbuserEntity x_User, string x_UserName, bool x_ApiEnabled, bool x_IsDummyUser, string x_Token, ElviZa.Config.DbUserAuthType x_AuthType)
		{
			x_User.EBayUser = x_UserName;
			x_User.ApiEnabled = x_ApiEnabled;
			x_User.IsDummyUser = x_IsDummyUser;
			x_User.ApiToken = x_Token;
			x_User.AuthType = (int)x_AuthType;
		}

		private void AssignValuesToUser(DAL.EntityClasses.DbuserEntity x_User, UserType x_EbayUserType, string x_Token, ElviZa.Config.DbUserAuthType x_AuthType, DateTime x_ExpirationDate, DateTime x_CreationDate)
		{
			x_User.EBayUser = x_EbayUserType.UserID;
			x_User.ApiToken = x_Token;
			x_User.AuthType = (int)x_AuthType;
			x_User.TokenExpirationDate = x_ExpirationDate;
			x_User.TokenCreateDate = x_CreationDate;
			x_User.LastUpdate = DateTime.Now;
		}

		/// <summary>All users (placeholders too) by their id.</summary>
		private Dictionary<int, DAL.EntityClasses.DbuserEntity> LoadUserHash(DataAccessAdapterBase x_Adapter)
		{
			return this.LoadUsers(false, x_Adapter).OfType<DAL.EntityClasses.DbuserEntity>().ToDictionary(u => u.ID);
		}

		private DAL.EntityClasses.DbuserEntity LoadUserByEaisFromUserHash(Dictionary<int, DAL.EntityClasses.DbuserEntity> x_UserHash, string x_Eais)
		{
			return x_UserHash.Values.FirstOrDefault(u => u.EbaySystemId == x_Eais);
		}

		/// <summary>Saves a token fetched for the eBay user x_EbayUserId (an Auth'n'Auth token) on that user's DbUser.</summary>
		public int SaveUserToken(string x_Token, string x_EbayUserId, UserType x_EbayUserType, DateTime x_ExpirationDate)
		{
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				var user = this.LoadDbUser(x_EbayUserId, true, adapter);
				return this.SaveUserToken(x_EbayUserType, x_Token, DbUserAuthType.AuthNAuth, x_ExpirationDate, DateTime.Now, user != null ? user.ID : 0, adapter);
			}
		}

		private void SaveUser(DAL.EntityClasses.DbuserEntity x_User, bool x_bRefetch, bool x_bRecurse, DataAccessAdapterBase x_Adapter)
		{
			x_Adapter.SaveEntity(x_User, x_bRefetch, x_bRecurse);
		}
	}
}

namespace ElviZa.BLL.Managers
{
	public partial class DbUserManager
	{
		/// <summary>The configuration row at the given position (in the order of their ids), or null.</summary>
		private DAL.EntityClasses.DbconfigEntity GetDbConfigByIndex(int x_Index)
		{
			var configs = new DAL.HelperClasses.EntityCollection<DAL.EntityClasses.DbconfigEntity>();
			using (var adapter = DataAccessAdapterFactory.CreateAdapter())
			{
				adapter.FetchEntityCollection(configs, null, 0, new SortExpression(DAL.HelperClasses.DbconfigFields.DbconfigId | SortOperator.Ascending));
			}
			return x_Index < configs.Count ? configs[x_Index] : null;
		}
	}
}
