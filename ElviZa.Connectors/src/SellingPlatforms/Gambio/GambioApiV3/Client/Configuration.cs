using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Newtonsoft.Json;
using RestSharp;
using System.Runtime.CompilerServices;
using ElviZa.Connectors.SellingPlatforms.Shared;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration : IReadableConfiguration
    {
        /// <summary>
        /// Version of the package.
        /// </summary>
        /// <value>Version of the package.</value>
        public const string Version = "1.0.0";

        /// <summary>
        /// Identifier for ISO 8601 DateTime Format
        /// </summary>
        /// <remarks>See https://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx#Anchor_8 for more information.</remarks>
        public const string ISO8601_DATETIME_FORMAT = "o";

        public const int DefaultSiteID = 77;

        #region Static Members
        /// <summary>
        /// Readonly, so every lock taken on it uses the same monitor for the life of the process.
        /// </summary>
        private static readonly object GlobalConfigSync = new object();
        /// <summary>
        /// Typed as the base class but initialised with a GlobalConfiguration, created when the
        /// type's static fields are first initialised, so any Configuration instance can later take
        /// its place.
        /// </summary>
        private static Configuration _globalConfiguration = new GlobalConfiguration();

        /// <summary>
        /// Gets or sets the default Configuration.
        /// </summary>
        /// <value>Configuration.</value>
        public static Configuration Default
        {
            get { return _globalConfiguration; }
            set
            {
                lock (GlobalConfigSync)
                {
                    _globalConfiguration = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Configuration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        /// <param name="defaultHeader">Dictionary of default HTTP header.</param>
        /// <param name="apiKey">Dictionary of API key.</param>
        /// <param name="apiKeyPrefix">Dictionary of API key prefix.</param>
        /// <param name="basePath">Base path.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Configuration(System.Collections.Generic.IDictionary<String, String> defaultHeader, System.Collections.Generic.IDictionary<String, String> apiKey, System.Collections.Generic.IDictionary<String, String> apiKeyPrefix, String basePath = "https://www.gambio-shop.de/shop1")
        {
        }

        /// <summary>
        /// The Obsolete attribute is set with error=true, so any call to this overload fails to
        /// compile. The signature is kept only so existing callers get that message. The timeout
        /// default of 100000 milliseconds is 100 seconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("Use explicit object construction and setting of properties.", true)]
        public Configuration(ApiClient apiClient = null,
            System.Collections.Generic.IDictionary<String, String> defaultHeader = null,
            string username = null,
            string password = null,
            string accessToken = null,
            System.Collections.Generic.IDictionary<String, String> apiKey = null,
            System.Collections.Generic.IDictionary<String, String> apiKeyPrefix = null,
            string tempFolderPath = null,
            string dateTimeFormat = null,
            int timeout = 100000,
            string userAgent = "Swagger-Codegen/1.0.0/csharp"
            )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        /// <param name="apiClient">An instance of ApiClient</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("This constructor caused unexpected sharing of static data. It is no longer supported.", true)]
        public Configuration(ApiClient apiClient) { }

        /// <summary>
        /// This is an auto-property with its own storage. Setting it does not change the _logging
        /// field below, and the reverse is also true.
        /// </summary>
        public LoggingBase Logging { get; set; }

        /// <summary>
        /// This is get-only, so callers cannot assign a client through this property. It is virtual
        /// so a subclass can supply its own, and the base version yields null.
        /// </summary>
        public virtual ApiClient ApiClient => null;

        /// <summary>
        /// Static readonly, so all instances share one delegate and its reference can never be
        /// swapped. It takes the method name and response and returns null, which means no
        /// exception is produced for any response.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            return null;
        };

        /// <summary>
        /// These backing fields are separate from the auto-properties declared below. Assigning a
        /// property leaves the matching field untouched.
        /// </summary>
        private IDictionary<string, string> _apiKey;
        private IDictionary<string, string> _apiKeyPrefix;
        private string _dateTimeFormat;
        private string _tempFolderPath;
        private LoggingBase _logging;
        private ApiClient _apiClient;
        private string _basePath;
        private IDictionary<string, string> _defaultHeader;
        private int _timeout;
        private string _userAgent;
        private string _username;
        private string _password;
        private string _accessToken;

        /// <summary>
        /// The flag switches logging on. The base path and connector name are passed alongside it
        /// as plain strings, with no checks made here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(bool x_Log, string x_LogBasePath, string x_ConnectorName)
        {
        }

        /// <summary>
        /// Gets or sets the base path for API access.
        /// </summary>
        public virtual string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the default header.
        /// </summary>
        public virtual IDictionary<string, string> DefaultHeader { get; set; }

        /// <summary>
        /// Gets or sets the HTTP timeout (milliseconds) of ApiClient. Default to 100000 milliseconds.
        /// </summary>
        public virtual int Timeout { get; set; }

        /// <summary>
        /// Gets or sets the HTTP user agent.
        /// </summary>
        /// <value>Http user agent.</value>
        public virtual string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets the username (HTTP basic authentication).
        /// </summary>
        /// <value>The username.</value>
        public virtual string Username { get; set; }

        /// <summary>
        /// Gets or sets the password (HTTP basic authentication).
        /// </summary>
        /// <value>The password.</value>
        public virtual string Password { get; set; }

        /// <summary>
        /// Gets the API key with prefix.
        /// </summary>
        /// <param name="apiKeyIdentifier">API key identifier (authentication scheme).</param>
        /// <returns>API key with prefix.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            // Returns null for every identifier, including unknown ones, so callers must handle a
            // null key before building a header.
            return null;
        }

        /// <summary>
        /// Gets or sets the access token for OAuth2 authentication.
        /// </summary>
        /// <value>The access token.</value>
        public virtual string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the temporary folder path to store the files downloaded from the server.
        /// </summary>
        /// <value>Folder path.</value>
        public virtual string TempFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the date time format used when serializing in the ApiClient
        /// By default, it's set to ISO 8601 - "o", for others see:
        /// https://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx#Anchor_8
        /// and https://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx
        /// No validation is done to ensure that the string you're providing is valid
        /// </summary>
        /// <value>The DateTimeFormat string</value>
        public virtual string DateTimeFormat { get; set; }

        /// <summary>
        /// Gets or sets the prefix (e.g. Token) of the API key based on the authentication name.
        /// </summary>
        /// <value>The prefix of the API key.</value>
        public virtual IDictionary<string, string> ApiKeyPrefix { get; set; }

        /// <summary>
        /// Gets or sets the API key based on the authentication name.
        /// </summary>
        /// <value>The API key.</value>
        public virtual IDictionary<string, string> ApiKey { get; set; }

        /// <summary>
        /// Adds the default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddDefaultHeader(string key, string value)
        {
        }

        /// <summary>
        /// Returns null, so the result must be checked before use. It also does not come from the
        /// ApiClient property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiClient CreateApiClient()
        {
            return null;
        }

        /// <summary>
        /// Adds the API key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddApiKey(string key, string value)
        {
        }

        /// <summary>
        /// Sets the API key prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddApiKeyPrefix(string key, string value)
        {
        }

        /// <summary>
        /// Returns a string with essential information for debugging.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ToDebugReport()
        {
            // Static, so the report cannot reflect the settings of any single instance.
            return null;
        }
    }
}
