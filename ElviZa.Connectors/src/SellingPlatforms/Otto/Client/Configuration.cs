using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.Misc;
using ElviZa.Connectors.Core.Swagger;
using System.Diagnostics;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration : ConfigurationBase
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
        // ReSharper disable once InconsistentNaming
        public const string ISO8601_DATETIME_FORMAT = "o";

        /// <summary>
        /// Only the object's identity matters for locking, so an empty anonymous instance is
        /// enough. Keeping it private and static stops outside code from taking the same lock.
        /// </summary>
        private static readonly object GlobalConfigSync = new { };
        /// <summary>
        /// Static field initializers run in textual order, so GlobalConfigSync above exists before
        /// this instance is built. GlobalConfiguration adds no members, so this holds a plain
        /// Configuration made through the empty parameterless constructor.
        /// </summary>
        private static Configuration _globalConfiguration = new GlobalConfiguration();

        /// <summary>
        /// Default creation of exceptions for a given method name and response object
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            // Yields null for every method name and response, so this default never supplies an
            // exception object.
            return null;
        };

        /// <summary>
        /// Neither constructor assigns anything, and the config argument is not kept. Every field
        /// and property therefore starts at its type default: null for strings and dictionaries, 0
        /// for Timeout, BatchSize, MaxErrorRetries and ErrorRetryDelayMs, and false for the flags.
        /// The get-only properties have no setter, so they keep those defaults for the object's
        /// whole lifetime.
        /// </summary>
        private IDictionary<string, string> _apiKey;
        private IDictionary<string, string> _apiKeyPrefix;
        private string _dateTimeFormat;
        private string _tempFolderPath;
        private SellingPlatformConnectorConfig _config;
        private OttoLogger _logger;
        private ApiClient _apiClient;
        private string _basePath;
        private IDictionary<string, string> _defaultHeader;
        private int _timeout;
        private string _userAgent;
        private string _username;
        private string _password;
        private string _accessToken;

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        public Configuration()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        public Configuration(SellingPlatformConnectorConfig config)
        {
        }

        /// <summary>
        /// Gets an ApiClient for this Configuration
        /// </summary>
        /// <returns></returns>
        public virtual ApiClient ApiClient => null;

        /// <summary>
        /// Gets or sets the API base path
        /// </summary>
        /// <value>The API base path</value>
        public virtual string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the default header.
        /// </summary>
        public virtual IDictionary<string, string> DefaultHeader { get; set; }

        /// <summary>
        /// Gets or sets the HTTP timeout (milliseconds) of ApiClient.
        /// </summary>
        public virtual int Timeout { get; set; }

        /// <summary>
        /// Gets or sets the HTTP user agent.
        /// </summary>
        /// <value>Http user agent.</value>
        public virtual string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets the username (HTTP basic authentication)
        /// </summary>
        /// <value>The username.</value>
        public virtual string Username { get; set; }

        /// <summary>
        /// Gets or sets the password (HTTP basic authentication)
        /// </summary>
        /// <value>The password.</value>
        public virtual string Password { get; set; }

        /// <summary>
        /// Gets the API key with prefix.
        /// </summary>
        /// <param name="apiKeyIdentifier">API key identifier (authentication scheme).</param>
        /// <returns>API key with prefix.</returns>
        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            // The result is null for any identifier, whether or not ApiKey or ApiKeyPrefix hold an
            // entry for it.
            return null;
        }

        /// <summary>
        /// Gets or sets the access token for OAuth2 authentication.
        /// </summary>
        public virtual string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the temporary folder path to store the files downloaded from the server.
        /// </summary>
        /// <value>Folder path.</value>
        public virtual string TempFolderPath { get; set; }

        /// <summary>
        /// Gets or sets the date time foramt used when serializing in the ApiClient
        /// By default, it's set to ISO 8601 - "o", for others see:
        /// https://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx
        /// and https://msdn.microsoft.com/en-us/library/8kb3ddd4(v=vs.110).aspx
        /// No validation is done to ensure that the string you're providing is valid
        /// </summary>
        /// <value>The DateTimeFormat string</value>
        public virtual string DateTimeFormat { get; set; }

        /// <summary>
        /// Gets or sets the prefix (e.g. Token) of the API key based on the authentication scheme.
        /// </summary>
        /// <value>API key prefix.</value>
        public virtual IDictionary<string, string> ApiKeyPrefix { get; set; }

        /// <summary>
        /// Gets or sets the API key based on the authentication scheme.
        /// </summary>
        /// <value>API key.</value>
        public virtual IDictionary<string, string> ApiKey { get; set; }

        /// <summary>
        /// Gets the default configuration.
        /// </summary>
        /// <value>Configuration.</value>
        public Configuration Default => _globalConfiguration;

        /// <summary>
        /// Add Api Key Header.
        /// </summary>
        /// <param name="key">Api Key name.</param>
        /// <param name="value">Api Key value.</param>
        public void AddDefaultHeader(string key, string value)
        {
        }
        /// <summary>
        /// Creates a new ApiClient using this Configuration.
        /// </summary>
        /// <returns></returns>
        public ApiClient CreateApiClient()
        {
            return null;
        }
        /// <summary>
        /// Returns a string with essential information for debugging.
        /// </summary>
        /// <returns>Debug report.</returns>
        public static String ToDebugReport()
        {
            // Being static, this report cannot read any instance's settings. It returns null.
            return null;
        }

        /// <summary>
        /// Add Api Key Header.
        /// </summary>
        /// <param name="key">Api Key name.</param>
        /// <param name="value">Api Key value.</param>
        /// <returns></returns>
        public void AddApiKey(string key, string value)
        {
        }

        /// <summary>
        /// Add Api Key Prefix.
        /// </summary>
        /// <param name="key">Api Key name.</param>
        /// <param name="value">Api Key value.</param>
        /// <returns></returns>
        public void AddApiKeyPrefix(string key, string value)
        {
        }
        /// <summary>
        /// Initialize configuration for OTTO API
        /// </summary>
        private void InitializeOttoConfiguration()
        {
        }

        /// <summary>
        /// Generate OAuth 2.0 login URL
        /// </summary>
        /// <returns>The OAuth login URL</returns>
        public string GetOAuthLoginUrl()
        {
            return null;
        }

        /// <summary>
        /// Update the access token after successful OAuth authentication
        /// </summary>
        /// <param name="accessToken">The access token received from OAuth callback</param>
        public void UpdateAccessToken(string accessToken)
        {
        }

        /// <summary>
        /// Get client configuration object
        /// </summary>
        /// <returns>Configuration object</returns>
        public Configuration GetClientConfiguration()
        {
            return null;
        }

        /// <summary>
        /// Get API base URL
        /// </summary>
        public string ApiBaseUrl { get; }

        /// <summary>
        /// Is sandbox environment
        /// </summary>
        public bool IsSandbox { get; }

        /// <summary>
        /// Get logger instance
        /// </summary>
        public OttoLogger Logger { get; }

        /// <summary>
        /// Get endpoint URL
        /// </summary>
        /// <param name="endpoint">Endpoint name</param>
        /// <returns>Full endpoint URL</returns>
        public string GetEndpoint(string endpoint)
        {
            // Any endpoint name, including null or empty, gives null.
            return null;
        }

        /// <summary>
        /// Is file logging enabled
        /// </summary>
        public bool IsLoggingEnabled { get; }

        /// <summary>
        /// Get log file path
        /// </summary>
        public string LogFilePath { get; }

        /// <summary>
        /// Get batch size for articles
        /// </summary>
        public int BatchSize { get; }

        /// <summary>
        /// Get retry on error setting
        /// </summary>
        public bool RetryOnError { get; }

        /// <summary>
        /// Access data of the connector (ClientId, ClientSecret, AppId, AccessToken, ExpireAt, RefreshToken, ...)
        /// </summary>
        public Dictionary<string, string> AccessData { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the application name sent to the API
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// Gets or sets the application version sent to the API
        /// </summary>
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Gets or sets the URL the requests are transported to
        /// </summary>
        public string TransportUrl { get; set; }

        /// <summary>
        /// Gets or sets the OAuth client id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the OAuth client secret
        /// </summary>
        public string ClientSecret { get; set; }

        /// <summary>
        /// Gets or sets the OAuth redirect URL
        /// </summary>
        public string RedirectUrl { get; set; }

        /// <summary>
        /// Gets the redirect URL registered for the application (the OAuth redirect URL)
        /// </summary>
        public string ApplicationRedirectUrl => RedirectUrl;

        /// <summary>
        /// Gets or sets the base URL of the OAuth endpoints
        /// </summary>
        public string OAuthUrl { get; set; }

        /// <summary>
        /// Get maximum number of error retries
        /// </summary>
        public int MaxErrorRetries { get; }

        /// <summary>
        /// Get error retry delay in milliseconds
        /// </summary>
        public int ErrorRetryDelayMs { get; }

        /// <summary>
        /// Create a RestClientEx instance for OTTO API
        /// </summary>
        /// <param name="baseUrl">Base URL for the client</param>
        /// <returns>RestClientEx instance</returns>
        public RestClientEx CreateRestClient(string baseUrl = null)
        {
            // The result is null whether baseUrl is passed or left at its null default.
            return null;
        }

        /// <summary>
        /// Create a RestClientEx instance for a specific endpoint
        /// </summary>
        /// <param name="endpoint">Endpoint name</param>
        /// <returns>RestClientEx instance</returns>
        public RestClientEx CreateRestClientForEndpoint(string endpoint)
        {
            return null;
        }
    }
}
