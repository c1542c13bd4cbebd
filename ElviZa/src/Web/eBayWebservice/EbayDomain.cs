namespace ElviZa.Web.eBayWebservice
{
	/// <summary>
	/// eBay's hosts as the sign-in browser (FAquireTokenOAuth) names them. API.FinalUrl: the host and path eBay sends
	/// the browser to with the authorization code after sign-in (the accept URL of the application's RuName), set
	/// under "eBay.OAuth.FinalUrl"; empty while none is set.
	/// </summary>
	public static class EbayDomain
	{
		public static class API
		{
			public static string FinalUrl
			{
				get { return System.Configuration.ConfigurationManager.AppSettings["eBay.OAuth.FinalUrl"] ?? string.Empty; }
			}
		}
	}
}
