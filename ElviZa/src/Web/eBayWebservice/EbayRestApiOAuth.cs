using ElviZa.DAL.EntityClasses;

namespace ElviZa.Web.eBayWebservice
{
	/// <summary>
	/// The OAuth access token for eBay's REST calls: the first DB user with an eBay OAuth grant, its token
	/// renewed through the application server; null when there is none (the catalog search then shows its
	/// OAuth link).
	/// </summary>
	public static class EbayRestApiOAuth
	{
		public static string GetOAuthAccessToken()
		{
			DbuserEntity user = Global.EbaySessionMgr?.GetFirstDBUsesrWithEbayOAuth();
			if (user == null)
				return null;
			return new Remoting.Server.ApplicationServer().GetEbayOAuthAccessToken(user.ApiTokenBasevalue, false);
		}
	}
}
