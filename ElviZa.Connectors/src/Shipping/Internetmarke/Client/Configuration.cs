using System.Collections.Generic;

namespace ElviZa.Connectors.Shipping.Internetmarke.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Gets or sets the API client used to make the HTTP calls.
        /// </summary>
        public ApiClient ApiClient { get; set; }

        /// <summary>
        /// Gets or sets the headers sent with every request.
        /// </summary>
        public IDictionary<string, string> DefaultHeader { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Add default header; an existing header of that name is replaced.
        /// </summary>
        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }
    }
}
