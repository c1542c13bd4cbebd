using System.Collections.Generic;

namespace ElviZa.Connectors.Shipping.UPS.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the default Configuration, shared by the APIs made without one.
        /// </summary>
        public static Configuration Default { get; set; } = new Configuration();

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class.
        /// </summary>
        public Configuration(ApiClient apiClient = null)
        {
            ApiClient = apiClient ?? new ApiClient();
        }

        /// <summary>
        /// Gets or sets the API client used to make the HTTP calls.
        /// </summary>
        public ApiClient ApiClient { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        public string BasePath => ApiClient?.BasePath;

        /// <summary>
        /// Gets or sets the headers sent with every request.
        /// </summary>
        public Dictionary<string, string> DefaultHeader { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Add default header; an existing header of that name is replaced.
        /// </summary>
        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }

        /// <summary>
        /// Whether calls are answered by canned test data instead of UPS.
        /// </summary>
        public MockingMode MockingMode { get; set; }

        public string Client_Id { get; set; }

        public string Client_Secret { get; set; }

        /// <summary>
        /// Base address of the UPS REST services.
        /// </summary>
        public string RestServicesUrl { get; set; }

        public WorkflowLocationID? WorkflowLocationID { get; set; }

        /// <summary>
        /// The token the calls are made with.
        /// </summary>
        public ElviZa.Connectors.Shipping.UPS.Model.OAuthClientCredentials.TokenSuccessResponse OAuthResponse { get; set; }
    }

    public enum MockingMode
    {
        Never
    }

    /// <summary>
    /// The UPS location a shipment workflow runs at; its values come from the settings as numbers.
    /// </summary>
    public enum WorkflowLocationID
    {
    }
}
