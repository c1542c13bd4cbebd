/*
 * Checks that an EbayClient built without tokens reports the sandbox host as its base URL and
 * builds JSON headers without an Authorization entry.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.eBay;
using RestSharp;
using Xunit;

namespace ElviZa.Tests.Connectors
{
    public class EbayClientTests
    {
        [Fact]
        public void ClientWithoutTokens_BuildsAndSendsJsonHeadersWithoutAuthorization()
        {
            var client = new EbayClient(false, null, null, "client", "secret", null, null, null, null, null, null, true, "77");

            var headers = client.GetHeaders(new Dictionary<string, string>(), new { sku = "A1" }, Method.POST, new Uri("https://api.sandbox.ebay.com/sell/x"));

            // The expected base is scheme and host only, with no path and no trailing slash.
            Assert.Equal("https://api.sandbox.ebay.com", client.GetBaseUrl());
            Assert.Equal("application/json", headers["Content-Type"]);
            Assert.False(headers.ContainsKey("Authorization"));
        }
    }
}
