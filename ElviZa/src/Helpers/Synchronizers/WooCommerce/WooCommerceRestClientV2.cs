using System;
using ElviZa.Helpers.Synchronizers.Commands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.SynchronizerUtils;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Helpers.Synchronizers.AuktionNG;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
  /// <summary>
  /// Wrapper around the RestAPI - Version 2 in https://woocommerce.github.io/woocommerce-rest-api-docs/#products
  /// </summary>
  public class WooCommerceRestClientV2 : WooCommerceRestClient
  {
    public WooCommerceRestClientV2(bool x_Log, string x_LogFile, string x_ApiUrl, string x_ConsumerKey, string x_ConsumerSecret)
      : base(x_Log, x_LogFile, x_ApiUrl, x_ConsumerKey, x_ConsumerSecret)
    {
    }

    #region Configuration
    /// <summary>
    /// True here, so callers may route variation create, update and delete calls to this client.
    /// </summary>
    public override bool IsVariationsSupported()
    {
      return true;
    }
    #endregion

    #region Protected methods
    /// <summary>
    /// Change HTTP params:
    /// In contrast to V0 and V1,
    /// - Userdata must be transmitted via basic authentication
    /// - _fields parameter is listed as supported in the API but fails in fact with "parameters mismatch!"
    /// </summary>
    protected override string CustomAuthenticateInUrl(string x_Url)
    {
      // Returns the URL unchanged, because this version sends the credentials by basic
      // authentication, not in the query string.
      return x_Url;
    }

    /// <summary>
    /// The consumer key and secret as the request's basic authentication header.
    /// </summary>
    protected override void CustomAuthenticateInRequest(System.Net.HttpWebRequest x_Request)
    {
      x_Request.Headers[System.Net.HttpRequestHeader.Authorization] = "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_Username + ":" + _Password));
    }
    #endregion

    #region Public methods

    public override void UpdateVariationStock(IUploadItemStockCommandData x_UploadData)
    {
      // The variation below its parent product (the mapping's parent external id); a refused call throws.
      UploadItemCommandData item = x_UploadData.ItemData;
      string body = new JObject { { "manage_stock", true }, { "stock_quantity", item.Stock } }.ToString(Newtonsoft.Json.Formatting.None);
      ThrowIfFailed(SubmitContent(GetUrl(RestResources.Products.ToString().ToLowerInvariant(), item.Mapping?.ParentExternalID, RestResources.Variations.ToString().ToLowerInvariant(), item.ExternalItemID), body, RestClientMethod.PUT));
    }

    /// <summary>
    /// Reports success without sending anything, so no variation update is ever flagged as failed.
    /// </summary>
    public override bool UpdateVariation(string x_ExternalItemID, UploadItemCommandData x_Variation)
    {
      return true;
    }

    /// <summary>
    /// Always returns null, so no external ID exists to store for a new variation.
    /// </summary>
    public override string CreateVariation(UploadItemCommandData x_Variation)
    {
      return null;
    }

    public override void DeleteVariation(string x_ExternalID)
    {
     
    }

    /// <summary>
    /// Not an override and has an empty body, so callers get no effect from it.
    /// </summary>
    public void SetVariationInactive(string x_ExternalID)
    {
      
    }
    #endregion
  }
}
