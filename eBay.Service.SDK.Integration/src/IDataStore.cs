/*
 * Declares the local database behind the SDK integration. Connect and Disconnect manage the store,
 * and GetDbConnection and CloseDbConnection pair up around each query, as UserAccountFactory
 * shows. It loads environments and user accounts and creates IeBaySession objects from an
 * environment and an account. It also exposes the environment and user-account factories and the
 * DataAccessKits adapters that factories clone.
 */
using System.Data.OleDb;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
	public interface IDataStore
	{
		bool Connect(string connectionString);

		bool Disconnect();

		OleDbConnection GetDbConnection();

		void CloseDbConnection(OleDbConnection connection);

		IEnvironment LoadEnvironment(EnvironmentName envName, ApiAccount apiAcct);

		IEnvironment[] LoadEnvironmentList(EnvironmentName envName);

		IUserAccount LoadUserAccount(IEnvironment environment, string userName);

		IUserAccount[] LoadUserAccountList(IEnvironment environment);

		IeBaySession CreateeBaySession(IEnvironment environment, IUserAccount userAcct, ApiLogManager logMgr);

		IeBaySession CreateeBaySession(IEnvironment environment, IUserAccount userAcct, ApiLogManager logMgr, SiteCodeType site);

		IeBaySession CreateeBaySession(ApiContext ctx, IEnvironment environment, IUserAccount userAcct);

		IEnvironmentFactory GetEnvironmentFactory();

		IUserAccountFactory GetUserAccountFactory(IEnvironment environment);

		bool Initialized
		{
			get;
		}

		DataSets.DataAccessKits DataAccessKits
		{
			get;
		}

	} // IDataStore
} // eBay.Service.SDK.Integration
