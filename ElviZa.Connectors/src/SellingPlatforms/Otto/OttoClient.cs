/*
 * Holds the marketplace connection settings and refuses to exist without them. The constructor
 * rejects a null configuration and then checks seven settings in a fixed order. It throws an
 * ArgumentException for the first setting that is null or empty, so one run reports only one
 * missing setting. The configuration object is kept by reference and exposed unchanged. A token
 * written through UpdateAccessToken is therefore visible to every holder of the same object.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;
using RestSharp.Serializers;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    public class OttoClient
    {
        /// <summary>
        /// The same Configuration instance the caller passed in, not a copy, so later changes on
        /// either side are shared.
        /// </summary>
        private readonly Configuration _configuration;

        public OttoClient(Configuration configuration)
        {
            _configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
            // Runs only once, at construction; later changes to the configuration are not checked
            // again.
            ValidateConfiguration();
        }

        /// <summary>
        /// OAuthUrl and the AccessData entries are not checked here. A whitespace-only value
        /// passes, because only null and empty strings are rejected.
        /// </summary>
        private void ValidateConfiguration()
        {
            if (string.IsNullOrEmpty(_configuration.ApplicationName))
                throw new ArgumentException("Application Name is required", nameof(Configuration.ApplicationName));

            if (string.IsNullOrEmpty(_configuration.ApplicationVersion))
                throw new ArgumentException("Application Version is required", nameof(Configuration.ApplicationVersion));

            if (string.IsNullOrEmpty(_configuration.TransportUrl))
                throw new ArgumentException("Transport URL is required", nameof(_configuration.TransportUrl));

            if (string.IsNullOrEmpty(_configuration.ClientId))
                throw new ArgumentException("Client ID is required", nameof(_configuration.ClientId));

            if (string.IsNullOrEmpty(_configuration.ClientSecret))
                throw new ArgumentException("Client Secret is required", nameof(_configuration.ClientSecret));

            if (string.IsNullOrEmpty(_configuration.RedirectUrl))
                throw new ArgumentException("Redirect URL is required", nameof(_configuration.RedirectUrl));

            if (string.IsNullOrEmpty(_configuration.AccessToken))
                throw new ArgumentException("Access Token is required", nameof(_configuration.AccessToken));
        }

        /// <summary>
        /// Returns the stored object itself, so callers can change settings that all other holders
        /// of it also see.
        /// </summary>
        public Client.Configuration Configuration => _configuration;

        /// <summary>
        /// Accepts any value, including null or empty, without running the validation again.
        /// </summary>
        public void UpdateAccessToken(string accessToken)
        {
            _configuration.AccessToken = accessToken;
        }

        public List<object> GetOrders(DateTime? fromDate = null, DateTime? toDate = null, string fulfillmentStatus = null)
        {
            return new List<object>();
        }
    }
}
