// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Sdk
{
    /// <summary>
    /// One Trading API call: wraps AbstractRequest in a SOAP envelope, posts it to
    /// ApiContext.SoapApiServerUrl and reads the answer into AbstractResponse.
    /// </summary>
    public abstract class ApiCall
    {
        public const string Ns = "urn:ebay:apis:eBLBaseComponents";

        /// <summary>Raised before every call of every ApiCall (e.g. to refresh an OAuth token).</summary>
        public static event EventHandler BeforeExecuteCall;

        protected ApiCall() : this(new ApiContext()) { }
        protected ApiCall(ApiContext x_ApiContext) { ApiContext = x_ApiContext; }

        public ApiContext ApiContext { get; set; }
        public AbstractRequestType AbstractRequest { get; set; }
        public AbstractResponseType AbstractResponse { get; protected set; }
        public DetailLevelCodeTypeCollection DetailLevelList { get; set; } = new DetailLevelCodeTypeCollection();
        public StringCollection OutputSelector { get; set; }
        private SiteCodeType? _Site;
        /// <summary>The site the call is made for; unset, the context's site.</summary>
        public SiteCodeType Site { get { return _Site ?? ApiContext.Site; } set { _Site = value; } }
        // eBay's site numbers by site name (the enum's order is not the number; ElviZa.DAL's SiteUtility holds the same table); a site without one is sent as 0.
        private static readonly System.Collections.Generic.Dictionary<string, int> SiteIds = new System.Collections.Generic.Dictionary<string, int>
        {
            { "US", 0 }, { "Canada", 2 }, { "UK", 3 }, { "Australia", 15 }, { "Austria", 16 }, { "Belgium_French", 23 }, { "BelgiumFrench", 23 }, { "France", 71 },
            { "Germany", 77 }, { "eBayMotors", 100 }, { "Italy", 101 }, { "Belgium_Dutch", 123 }, { "BelgiumDutch", 123 }, { "Netherlands", 146 }, { "Spain", 186 },
            { "Switzerland", 193 }, { "Taiwan", 196 }, { "HongKong", 201 }, { "India", 203 }, { "Ireland", 205 }, { "Malaysia", 207 }, { "CanadaFrench", 210 },
            { "Philippines", 211 }, { "Poland", 212 }, { "Singapore", 216 }, { "Sweden", 218 }, { "China", 223 }
        };
        public int Timeout { get; set; }
        public ApiException ApiException { get; private set; }
        public string CallName { get { string n = GetType().Name; return n.EndsWith("Call") ? n.Substring(0, n.Length - 4) : n; } }

        protected virtual CustomSecurityHeaderType GetSecurityHeader() { return ApiContext.SecurityHeader; }

        public void Execute()
        {
            BeforeExecuteCall?.Invoke(this, EventArgs.Empty);
            if (ApiContext == null || string.IsNullOrEmpty(ApiContext.SoapApiServerUrl))
                throw new ApiException("ApiContext.SoapApiServerUrl is not set", null);
            AbstractRequest.Version = AbstractRequest.Version ?? ApiContext.Version;
            if (DetailLevelList.Count > 0) AbstractRequest.DetailLevel = DetailLevelList;
            if (OutputSelector != null) AbstractRequest.OutputSelector = OutputSelector;

            string reqName = CallName + "Request", respName = CallName + "Response";
            Type respType = AbstractRequest.GetType().Assembly.GetType(typeof(AbstractResponseType).Namespace + "." + CallName + "ResponseType") ?? typeof(AbstractResponseType);
            byte[] body = eBay.Service.Call.SerializationCodec.EncodeEnvelope(GetSecurityHeader(), AbstractRequest, reqName);
            string url = ApiContext.SoapApiServerUrl + (ApiContext.SoapApiServerUrl.Contains("?") ? "&" : "?") + "callname=" + CallName + "&siteid=" + (SiteIds.TryGetValue(Site.ToString(), out int siteId) ? siteId : 0) + "&version=" + ApiContext.Version;
            // A CallRetry on the context posts again after a failed connection, up to its
            // MaximumRetries times with DelayTime ms between tries; the last failure is thrown.
            CallRetry retry = ApiContext.CallRetry;
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                    req.Method = "POST";
                    req.ContentType = "text/xml; charset=utf-8";
                    req.Headers.Add("SOAPAction", "");
                    req.Timeout = Timeout > 0 ? Timeout : ApiContext.Timeout;
                    using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                    ApiContext.ApiLogManager?.RecordMessage(Encoding.UTF8.GetString(body), eBay.Service.Util.MessageSeverity.Informational);
                    using (WebResponse resp = req.GetResponse())
                    using (Stream s = resp.GetResponseStream())
                        AbstractResponse = (AbstractResponseType)eBay.Service.Call.SerializationCodec.DecodeEnvelope(s, respType, respName);
                    break;
                }
                catch (WebException ex)
                {
                    ApiContext.ApiLogManager?.RecordMessage(ex.Message, eBay.Service.Util.MessageSeverity.Error);
                    if (retry != null && attempt < retry.MaximumRetries)
                    {
                        System.Threading.Thread.Sleep(Math.Max(0, retry.DelayTime));
                        continue;
                    }
                    ApiException = new ApiException(ex.Message, ex);
                    throw ApiException;
                }
            }
            if (AbstractResponse.Ack == AckCodeType.Failure)
            {
                string msg = AbstractResponse.Errors != null && AbstractResponse.Errors.Count > 0 ? AbstractResponse.Errors[0].LongMessage : CallName + " failed";
                ApiException = new ApiException(msg, null) { Errors = AbstractResponse.Errors };
                throw ApiException;
            }
        }
    }
}
