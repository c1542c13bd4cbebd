/*
 * Top-level storage contract: connect with a connection string, then reach the settings, email
 * templates, environments, a per-user eBay session, and per-site property and resource lists.
 */
using eBay.SDK.API;
using eBay.SDK.Model;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;

namespace eBay.SDK.Integration
{
	public interface IDataStore
	{
		bool				IsConnected{get;}
		void				Connect(string connectionString);
		void				Disconnect();
		
		IAppSettings        AppSettings {get;}
		IEmailTemplateManager EmailTemplateManager {get;}

		IEnvironment		LoadEnvironment(int appEnvId);
        void                SaveEnvironment(int appEnvId, IEnvironment appEnv);

		/// <summary>
		/// A session is requested per IAppUser, and that user already carries its own environment.
		/// </summary>
		IEBaySession		GetEBaySession(IAppUser appUser);		
		
		IPropertyCollection LoadPropertyData(string groupName, SiteIdEnum siteId);
		
		IResourceCollection LoadResourceData(string resource, SiteIdEnum siteId);
	}
}
