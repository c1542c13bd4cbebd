/*
 * Extends IObjectFactory with user-account lookups by eBay user ID, by eBay-user DBID or for all
 * accounts, and exposes its data store and environment.
 */
using System;

namespace eBay.Service.SDK.Integration
{
	public interface IUserAccountFactory : IObjectFactory
	{
		IUserAccount FindByUserID(string eBayUser);

		IUserAccount FindByeBayUserDBID(int eBayUserDBID);

		IUserAccount[] FindAllUsers();

		IDataStore DataStore
		{
			get;
		}

		IEnvironment Environment
		{
			get;
		}

	} // IUserAccountFactory
} // eBay.Service.SDK.Integration
