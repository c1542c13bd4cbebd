using System;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Utilities
{
	public static partial class EBayUtils
	{
		/// <summary>
		/// A new API context for the environment's Trading API (server, application keys, home site) that calls as
		/// the given DbUser (its token and eBay user name; without one, the eBay user's DbUser).
		/// </summary>
		public static ApiContext CreateNewApiContext(ElviZa.DAL.EntityClasses.EnvironmentEntity x_Env, ElviZa.BLL.Wrapper.DbUserWrapper x_DbUser, ElviZa.BLL.Managers.EbayUserSession x_EbayUser)
		{
			ApiContext context = new ApiContext();
			context.SoapApiServerUrl = x_Env.ApiServerUrl;
			context.Site = x_Env.HomeSiteCode;
			context.ApiCredential.ApiAccount = new ApiAccount { Application = x_Env.ApiApplication, Developer = x_Env.ApiDeveloper, Certificate = x_Env.ApiCertificate };
			ElviZa.BLL.Wrapper.DbUserWrapper user = x_DbUser ?? (x_EbayUser == null ? null : x_EbayUser.DbUser);
			if (user != null)
			{
				context.ApiCredential.eBayToken = user.User.ApiToken;
				context.ApiCredential.eBayAccount = new eBayAccount { UserName = user.User.EBayUser };
			}
			return context;
		}

		/// <summary>
		/// Lets the context's calls be posted again after a failed connection: up to 10 times, 10 s apart.
		/// </summary>
		public static void InitApiCallRetry(ApiContext x_ApiContext)
		{
			InitApiCallRetry(x_ApiContext, 10, 10000);
		}

		/// <summary>
		/// Lets the context's calls be posted again after a failed connection, up to x_MaxRetries times,
		/// x_DelayMs milliseconds apart.
		/// </summary>
		public static void InitApiCallRetry(ApiContext x_ApiContext, int x_MaxRetries, int x_DelayMs)
		{
			x_ApiContext.CallRetry = new CallRetry { MaximumRetries = x_MaxRetries, DelayTime = x_DelayMs };
		}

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
