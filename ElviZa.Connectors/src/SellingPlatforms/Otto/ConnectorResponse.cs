using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    /// <summary>
    /// The answer of an Otto endpoint: one entry per response message with the resource it came from.
    /// </summary>
    public class ConnectorResponse
    {
        public class ResponseEntry
        {
            public string resource { get; set; }
            public string responseMessage { get; set; }
        }

        public List<ResponseEntry> responses { get; } = new List<ResponseEntry>();

        public ConnectorResponse(string x_Content, string x_Resource)
        {
            responses.Add(new ResponseEntry { resource = x_Resource, responseMessage = x_Content });
        }
    }

    /// <summary>
    /// Resource paths of the Otto Market API.
    /// </summary>
    public static class OttoURLs
    {
        public const string ITEM_RESOURCE = "/v4/products";
    }
}
