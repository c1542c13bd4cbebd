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
    #endregion

    #region Public methods

    public override void UpdateVariationStock(IUploadItemStockCommandData x_UploadData)
    {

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
