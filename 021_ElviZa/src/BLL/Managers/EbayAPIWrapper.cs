using System;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Utilities
{
	public static partial class EBayUtils
	{
		/// <summary>
		/// The eBay Trading API calls the managers make, through the API context of the signed-in
		/// session (ApiContext; set when the session signs in).
		/// </summary>
		public class EbayAPIWrapper
		{
			private static readonly EbayAPIWrapper _Instance = new EbayAPIWrapper();

			public static EbayAPIWrapper Instance
			{
				get { return _Instance; }
			}

			public ApiContext ApiContext { get; set; }

			/// <summary>eBay's reply to GetUser for the given eBay user id.</summary>
			public GetUserResponseType GetUserInfo(string x_UserID)
			{
				GetUserCall call = new GetUserCall(this.ApiContext);
				call.UserID = x_UserID;
				call.GetUser();
				return (GetUserResponseType)call.AbstractResponse;
			}
		}
	}
}

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The eBay user a session makes its requests as (EbaySessionManager.ActiveRequester).
	/// </summary>
	public class EbayRequester
	{
		private readonly ApiContext _ApiContext;

		public EbayRequester(string x_UserID, ApiContext x_ApiContext)
		{
			this.UserID = x_UserID;
			_ApiContext = x_ApiContext;
		}

		public string UserID { get; private set; }

		/// <summary>
		/// Fetches a token for the given eBay user; x_ExpirationDate gets the token's hard
		/// expiration time.
		/// </summary>
		public string FetchTokenInfo(string x_UserID, out DateTime x_ExpirationDate)
		{
			ApiContext context = new ApiContext
			{
				SoapApiServerUrl = _ApiContext.SoapApiServerUrl,
				Site = _ApiContext.Site,
				Version = _ApiContext.Version,
				ApiCredential = new ApiCredential { ApiAccount = _ApiContext.ApiCredential.ApiAccount, eBayAccount = new eBayAccount { UserName = x_UserID } }
			};

			FetchTokenCall call = new FetchTokenCall(context);
			string sToken = call.FetchToken();
			x_ExpirationDate = call.HardExpirationTime;
			return sToken;
		}
	}
}
