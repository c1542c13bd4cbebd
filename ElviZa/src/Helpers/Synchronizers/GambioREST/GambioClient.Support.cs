using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.GambioREST
{
    public partial class GambioClientResponse : IWebResponse
    {
        public bool ExceptionOccured { get; set; }

        public string ExceptionString { get; set; }

        /// <summary>A reply with a success status (2xx) and no exception.</summary>
        public bool DidSucceed
        {
            get { return !ExceptionOccured && (int)StatusCode >= 200 && (int)StatusCode < 300; }
        }
    }

    // The client's calls of the older REST base: each call is one request to the shop's API with the
    // client's credentials; an error reply keeps its status and body (ErrorMessage), a failed call its exception.
    public partial class GambioClient
    {
        private readonly Dictionary<string, string> _CategoryIdByPath = new Dictionary<string, string>();

        private GambioClientResponse CallSoapApi(string x_Url, RestClientMethodType x_Method, string x_Token = null, string x_Data = null, int x_Timeout = 0)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(x_Url);
                request.Method = x_Method.ToString();
                if (x_Timeout > 0)
                    request.Timeout = x_Timeout;
                if (!string.IsNullOrEmpty(x_Token))
                    request.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + x_Token);
                else if (!string.IsNullOrEmpty(_Username))
                    request.Credentials = new NetworkCredential(_Username, _Password);

                if (x_Data != null)
                {
                    var data = Encoding.UTF8.GetBytes(x_Data);
                    request.ContentLength = data.Length;
                    using (var stream = request.GetRequestStream())
                        stream.Write(data, 0, data.Length);
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                    return ReadResponse(response);
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                using (var response = (HttpWebResponse)ex.Response)
                    return ReadResponse(response);
            }
            catch (Exception ex)
            {
                return new GambioClientResponse(ex);
            }
        }

        private static GambioClientResponse ReadResponse(HttpWebResponse x_Response)
        {
            var result = new GambioClientResponse(x_Response.StatusCode);
            string body;
            using (var reader = new StreamReader(x_Response.GetResponseStream()))
                body = reader.ReadToEnd();
            result.Init(body, x_Response.StatusCode, x_Response.Headers);
            if (!result.DidSucceed)
                result.ErrorMessage = body;
            return result;
        }

        private T GetWebResponse<T>(string x_Url, int x_Timeout = 0) where T : GambioClientResponse
        {
            return (T)CallSoapApi(x_Url, RestClientMethodType.GET, x_Timeout: x_Timeout);
        }

        /// <summary>The path segment of a sub-resource, its lower-cased name as GetUrl makes the resource's ("" for none).</summary>
        private static string GetSubResourceName(SubResources x_SubResource)
        {
            return x_SubResource == SubResources.None ? "" : "/" + x_SubResource.ToString().ToLower();
        }

        private string GetBearerToken()
        {
            return _Token;
        }

        /// <summary>The shop's version and admin login; nothing reads them, so none is known.</summary>
        private GambioShopConfiguration GetConfiguration()
        {
            return null;
        }

        /// <summary>Shops of major version 4 on (the split CreateAdminInterfaceClient makes) clear their cache through the API.</summary>
        private bool SupportsAdminViaRestApi(StatusPublisherHelper x_Sph)
        {
            return GetConfiguration()?.ShopVersionMajor >= 4;
        }

        /// <summary>Shops of major version 4 on list their languages through the API.</summary>
        private bool SupportsLanguagesViaApi(StatusPublisherHelper x_Sph)
        {
            return GetConfiguration()?.ShopVersionMajor >= 4;
        }

        /// <summary>Remembers the shop ID of the category of the path.</summary>
        private void AddToCachedDic(string x_CategoryID, string x_CategoryPath)
        {
            _CategoryIdByPath[x_CategoryPath ?? ""] = x_CategoryID;
        }

        /// <summary>The shop's ID of the parcel service of the name; 0, with a warning, for one the shop does not list.</summary>
        private int GetParcelServiceId(string x_ShippingService, StatusPublisherHelper x_Sph)
        {
            int id;
            var services = GetParcelServices();
            if (services != null && x_ShippingService != null && services.TryGetValue(x_ShippingService, out id))
                return id;
            x_Sph.PublishWarning("Parcel service not found in the shop: " + x_ShippingService);
            return 0;
        }

        /// <summary>The mapping of the shop's product as the shop has it: whether it exists and is active (products_status 1).</summary>
        private ProductMappingData GetExistingProductMapping(string x_ExternalItemID, string x_Sku)
        {
            var response = GetWebResponse<GambioClientResponse>(GetUrl(Resources.Products, x_ExternalItemID));
            var isActive = response.XmlResponse?.SelectSingleNode("//products_status")?.InnerText == "1";
            return new ProductMappingData
            {
                ProductID = x_ExternalItemID,
                Sku = x_Sku,
                Exists = response.DidSucceed,
                IsActive = isActive,
                WasPublishedOnline = isActive
            };
        }
    }
}
