/*
 * Extends IObjectFactory for environments. It loads one environment by name, given as an enum or a
 * string, and API account, or all environments by name, and exposes its data store.
 */
using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
	public interface IEnvironmentFactory : IObjectFactory
	{
		IEnvironment LoadObjectByNameAndAccount(EnvironmentName envName, ApiAccount apiAccount);

		IEnvironment LoadObjectByNameAndAccount(string envName, ApiAccount apiAccount);

		IEnvironment[] LoadObjectListByName(EnvironmentName envName);

		IDataStore DataStore
		{
			get;
		}

	} // IEnvironmentFactory
} // eBay.Service.SDK.Integration
