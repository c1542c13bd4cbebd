/*
 * The session ID of a token request, with its creation and fetch times.
 */
namespace eBay.SDK.Integration
{
	using System;

	public interface ITokenSecret
	{
		#region Interface "ITokenSecret"

		#region Properties

        System.DateTime CreateTime { set; get; }

		
        System.DateTime FetchTime { set; get; }

		
		string SessionID { set; get; }

		#endregion
		#endregion
	}
}
