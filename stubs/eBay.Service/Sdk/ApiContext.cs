// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Sdk
{
    /// <summary>Where and as whom a call is made: server URL, site, credentials.</summary>
    public class ApiContext
    {
        public string SoapApiServerUrl { get; set; }
        public SiteCodeType Site { get; set; }
        public string Version { get; set; }
        public int Timeout { get; set; } = 100000;
        public ApiCredential ApiCredential { get; set; } = new ApiCredential();
        public ApiLogManager ApiLogManager { get; set; }
        /// <summary>How often a call whose connection fails is posted again; null: not at all.</summary>
        public CallRetry CallRetry { get; set; }
        public Operation Operation { get { return new Operation(this); } }

        /// <summary>The RequesterCredentials header sent with each call.</summary>
        public CustomSecurityHeaderType SecurityHeader
        {
            get
            {
                ApiCredential c = ApiCredential ?? new ApiCredential();
                return new CustomSecurityHeaderType
                {
                    eBayAuthToken = c.eBayToken,
                    Credentials = c.ApiAccount == null ? null : new UserIdPasswordType
                    {
                        AppId = c.ApiAccount.Application, DevId = c.ApiAccount.Developer, AuthCert = c.ApiAccount.Certificate,
                        Username = c.eBayAccount?.UserName, Password = c.eBayAccount?.Password
                    }
                };
            }
        }
    }

    public class CallRetry
    {
        public int MaximumRetries { get; set; }
        /// <summary>Wait between two tries, in milliseconds.</summary>
        public int DelayTime { get; set; }
    }

    /// <summary>Fetches files that the server keeps, e.g. the log file of a call.</summary>
    public class Operation
    {
        private readonly ApiContext _Context;
        public Operation(ApiContext x_Context) { _Context = x_Context; }

        public BinaryData RetrieveBinaryData(string x_Name)
        {
            Uri uri = new Uri(new Uri(_Context.SoapApiServerUrl), x_Name);
            using (System.Net.WebClient wc = new System.Net.WebClient())
                return new BinaryData { Filename = x_Name, Data = wc.DownloadData(uri) };
        }
    }

    public class BinaryData
    {
        public string Filename { get; set; }
        public byte[] Data { get; set; }
    }

    public class ApiCredential
    {
        public ApiAccount ApiAccount { get; set; } = new ApiAccount();
        public eBayAccount eBayAccount { get; set; } = new eBayAccount();
        public string eBayToken { get; set; }
    }

    public class ApiAccount
    {
        public string Application { get; set; }
        public string Developer { get; set; }
        public string Certificate { get; set; }
        public string APIName { get; set; }
    }

    public class eBayAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>Holds the loggers that are to record the calls.</summary>
    public class ApiLogManager
    {
        public System.Collections.Generic.List<eBay.Service.Util.ApiLogger> ApiLoggerList { get; } = new System.Collections.Generic.List<eBay.Service.Util.ApiLogger>();
        public bool EnableLogging { get; set; }

        public void RecordMessage(string x_Message, eBay.Service.Util.MessageSeverity x_Severity)
        {
            if (!EnableLogging) return;
            foreach (eBay.Service.Util.ApiLogger l in ApiLoggerList) l.RecordMessage(x_Message, x_Severity);
        }
    }

    /// <summary>A failed call: the errors the server returned, or the transport fault.</summary>
    public class ApiException : Exception
    {
        public ApiException(string x_Message, Exception x_Inner) : base(x_Message, x_Inner) { }
        public ErrorTypeCollection Errors { get; set; } = new ErrorTypeCollection();
    }
}
