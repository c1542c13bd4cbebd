using System;
using System.IO;
using System.Linq;
using ElviZa.Connectors.Misc;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Deserializers;

// What the Shopware 6 client calls besides its own files: its token store, trace log,
// JSON handler and event code, and the members the connector and the V3
// client use.

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class Shopware6Client
    {
        /// <summary>
        /// The client the connector makes (Shopware6ClientV3): no shop address or access data are
        /// given, so it has no REST client.
        /// </summary>
        protected Shopware6Client()
        {
        }

        /// <summary>
        /// The connector that made the client.
        /// </summary>
        public Shopware6Connector Connector { get; set; }

        /// <summary>
        /// The shop's default media folder. The program sends no request for it, so there
        /// is none: media are then created without a folder (CreateMedia).
        /// </summary>
        private string GetDefaultMediaFolderID(string x_ParentID)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads a JSON reply into the asked type with Json.NET.
    /// </summary>
    public class ZalandoJsonDeserializer : IDeserializer
    {
        public T Deserialize<T>(IRestResponse response)
        {
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }

    /// <summary>
    /// The connectors' platform names as the trace log shows them.
    /// </summary>
    public static class SellingPlatformConnector
    {
        public const string SELL_PLATF_SHOPWARE6 = "Shopware6";
    }
}

namespace ElviZa.Connectors
{
    /// <summary>
    /// The source an entry of the trace log comes from.
    /// </summary>
    public enum AppEventCode
    {
        Shopware6Client
    }
}

namespace Utils.Sys
{
    /// <summary>
    /// Where a token store may report to.
    /// </summary>
    public interface ILogViewerService
    {
    }

    /// <summary>
    /// A log viewer that shows nothing.
    /// </summary>
    public class NullLogViewerService : ILogViewerService
    {
    }

    /// <summary>
    /// Obtains an OAuth access token from the token address with the client's ID and secret (the
    /// client-credentials grant, through ElviZa.Connectors.Misc.OAuth2ClientCredentialsHeaderAuthenticator).
    /// A refused or failed request throws.
    /// </summary>
    public class TokenStore
    {
        private readonly string _ClientID;
        private readonly string _ClientSecret;
        private readonly string _Url;

        public TokenStore(string x_ClientID, string x_ClientSecret, string x_Url, string x_GrantType, ILogViewerService x_Logger)
        {
            _ClientID = x_ClientID;
            _ClientSecret = x_ClientSecret;
            _Url = x_Url;
        }

        public Token obtainToken()
        {
            var request = new RestRequest();
            new OAuth2ClientCredentialsHeaderAuthenticator(_Url, _ClientID, _ClientSecret).Authenticate(null, request);
            return new Token((string)request.Parameters.First(p => p.Name == "Authorization").Value);
        }

        /// <summary>
        /// A token as its Authorization header value (type and token).
        /// </summary>
        public class Token : TokenValue
        {
            internal Token(string x_HeaderValue) : base(x_HeaderValue)
            {
            }
        }
    }

    /// <summary>
    /// The value of a TokenStore.Token (a member of a class cannot bear the class's own name).
    /// </summary>
    public class TokenValue
    {
        internal TokenValue(string x_Token)
        {
            Token = x_Token;
        }

        public string Token { get; }
    }

    /// <summary>
    /// The trace log of the connectors.
    /// </summary>
    public static class OperatingSystem
    {
        public enum EventType
        {
            INFO,
            ERROR
        }

        /// <summary>
        /// With x_Write the entry goes to the log file, when one is named, and an error also to the
        /// application log; without it nothing is written.
        /// </summary>
        public static void LogTraceEvent(string x_LogFile, ElviZa.Connectors.AppEventCode x_Code, string x_Message, EventType x_Type, bool x_Write, Exception x_Exception)
        {
            if (!x_Write)
                return;
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {x_Type} {x_Code}: {x_Message}";
            if (!string.IsNullOrEmpty(x_LogFile))
                File.AppendAllText(x_LogFile, line + Environment.NewLine);
            if (x_Type == EventType.ERROR)
                Logging.Log.Error(line, x_Exception);
        }
    }
}
