/*
 * Contract for named settings, each keyed by a string and scoped by environment id, user id and
 * site id; GetInt passes iVal by ref, so a caller's starting value may survive, while GetString's
 * out value must always be assigned.
 */
namespace eBay.SDK.Integration
{
	public interface IAppSettings 
	{		
		bool GetInt(string key, ref int iVal, int appEnvId, int userId, Model.SiteIdEnum siteId);

		bool GetString(string key, out string val, 
            int appEnvId, int userId, Model.SiteIdEnum siteId);
		
		void SetString(string key, string val, int appEnvId, int userId, Model.SiteIdEnum siteId);
	}
}
