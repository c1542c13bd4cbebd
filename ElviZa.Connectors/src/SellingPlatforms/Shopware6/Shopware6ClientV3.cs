/*
 * A Shopware6Client subtype that Shopware6Connector creates when the detected API version is 3.
 */
using ElviZa.Connectors.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Utils;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public class Shopware6ClientV3 : Shopware6Client
    {
    }
}
