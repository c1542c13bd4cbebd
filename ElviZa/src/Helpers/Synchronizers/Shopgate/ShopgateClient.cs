/*
 * Talks to the Shopgate merchant API for one shop. Each call builds a NameValueCollection of
 * parameters and adds a fresh authtoken/authuser pair from the current Unix time. The parameters
 * are sent as the query string of a web request, and the XML reply is wrapped in a
 * ShopgateResponse. Items, stock, categories and shipping status each map into their own Shopgate
 * parameter names. Item numbers are the shop number, an underscore and the internal stock item ID,
 * so stock updates reach the items uploaded earlier. ShopgateSynchronizer chooses the period for
 * pulling sales.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Linq;
using System.Collections.Specialized;

using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Shopgate
{
  internal class ShopgateClient
  {
    private readonly StatusPublisherHelper _Sph;
    private readonly string            _CustomerNumber;
    private readonly string            _ApiKey;
    private readonly string            _ShopNumber;
    private readonly bool              _Log;
    private readonly string            _LogFile;

    public ShopgateClient(string x_ShopNumber, string x_ApiKey, string x_CustomerNumber, StatusPublisherHelper x_StatusHelper, bool x_Log, string x_LogFile)
    {
      _ShopNumber     = x_ShopNumber;
      _ApiKey         = x_ApiKey;
      _CustomerNumber = x_CustomerNumber;
      _Sph            = x_StatusHelper;
      _Log            = x_Log;
      _LogFile        = x_LogFile;
    }


    /// <summary>
    /// WebRequest.Create with no method set issues a GET. GetResponse throws WebException on an
    /// HTTP error status. An empty string is returned when there is no body stream.
    /// </summary>
    private string SendRequest(NameValueCollection x_Data)
    {
      var request             = WebRequest.Create("https://api.shopgate.com/merchant/?" + GetPostData(x_Data));
      using (var response            = (HttpWebResponse)request.GetResponse())
      {
        var responseStream      = response.GetResponseStream();
        if (responseStream == null)
          return "";
        using (var responseStreamReader = new StreamReader(responseStream))
          return responseStreamReader.ReadToEnd();
      }
    }

    /// <summary>
    /// Keys and values are URL-encoded; a key added more than once yields its values comma-joined
    /// by NameValueCollection.Get.
    /// </summary>
    private static string GetPostData(NameValueCollection x_Data)
    {
      var postData        = x_Data.AllKeys.Select(key => WebUtility.UrlEncode(key) + "=" + WebUtility.UrlEncode(x_Data.Get(key)));
      return string.Join("&", postData);
    }


    /// <summary>
    /// The token is the lower-case hex MD5 of customer number, API key and Unix time concatenated,
    /// so it changes every second and must be paired with the same time in authuser.
    /// </summary>
    private static string GetAuthToken(string x_CustomerNumber, string x_ApiKey, string x_UnixTime)
    {
      var hash = MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(x_CustomerNumber + x_ApiKey + x_UnixTime));
      return hash.Aggregate("", (current, b) => current + b.ToString("x2"));
    }

    /// <summary>
    /// Example: customer number "42" and time "1000" give "42-1000".
    /// </summary>
    private static string GetAuthUser(string x_CustomerNumber, string x_UnixTime)
    {
      return x_CustomerNumber + "-" + x_UnixTime;
    }


    /// <summary>
    /// Only the start date is sent, as yyyy-MM-dd; the raw response text is returned unparsed.
    /// </summary>
    public string GetOrders(DateTime x_DateFrom)
    {
      var unixTime            = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
      var data                = new NameValueCollection
      {
        {"authtoken",         GetAuthToken(_CustomerNumber, _ApiKey, unixTime)},
        {"authuser",          GetAuthUser(_CustomerNumber, unixTime)},
        {"get_orders",        "get"},
        {"shop_number",       _ShopNumber},
        {"order_date_start",  x_DateFrom.ToString("yyyy-MM-dd")}
      };

      return SendRequest(data);
    }


    public ShopgateResponse AddItem(Helpers.Synchronizers.Commands.UploadItemCommandData x_UploadData, bool x_AddBasicPrice)
    {
      var data = MapItemForUpload(x_UploadData, x_AddBasicPrice);
      return new ShopgateResponse(SendRequest(data));
    }

    /// <summary>
    /// Sends the same add_edit_products request as AddItem, so both add or overwrite the item with
    /// that item_number.
    /// </summary>
    public ShopgateResponse UpdateItem(Helpers.Synchronizers.Commands.UploadItemCommandData x_UpdateData, bool x_UpdateBasicPrice)
    {
      var data = MapItemForUpload(x_UpdateData, x_UpdateBasicPrice);
      return new ShopgateResponse(SendRequest(data));
    }


    private NameValueCollection MapItemForUpload(Helpers.Synchronizers.Commands.UploadItemCommandData x_Data, bool x_MapBasicPrice)
    {
      var unixTime        = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

      var data = new NameValueCollection
      {
        {"authtoken",     GetAuthToken(_CustomerNumber, _ApiKey, unixTime)},
        {"authuser",      GetAuthUser(_CustomerNumber, unixTime)},
        {"shop_number",   _ShopNumber}
      };

      // F2 gives two decimals, and replacing the comma forces a dot under cultures such as German:
      // 12.5 becomes "12,50" and then "12.50".
      if (x_MapBasicPrice)
        data.Add("price", x_Data.SellingPlatformProduct.ProductBasicPrice.ToString("F2").Replace(",", "."));
      data.Add("add_edit_products", 1.ToString());

      // Bools become "True" or "False" through concatenation; the item is orderable and active
      // only when both the stock item and the platform product are active. Missing images and a
      // non-positive weight are sent as empty strings.
      var p = new Dictionary<string, string>()
      {
        {"item_number",           (_ShopNumber + "_" + x_Data.StockItem.InternalStockItemId.ToString()).ToString()},
        {"item_number_public",    "" + x_Data.SellingPlatformProduct.ExternalItemId},
        {"ean",                   "" + x_Data.StockItem.Ean},
        {"item_ordering_allowed", "" + (x_Data.StockItem.Active && x_Data.SellingPlatformProduct.Active)},
        {"active",                "" + (x_Data.StockItem.Active && x_Data.SellingPlatformProduct.Active)},
        {"name",                  "" + x_Data.StockItem.Title.Localized("DE")},
        {"description",           "" + x_Data.StockItem.Description.Localized("DE")},
        {"image1",                "" + (x_Data.StockItem.Images.Length > 0 ? x_Data.StockItem.Images[0].Url : "")},
        {"image2",                "" + (x_Data.StockItem.Images.Length > 1 ? x_Data.StockItem.Images[1].Url : "")},
        {"image3",                "" + (x_Data.StockItem.Images.Length > 2 ? x_Data.StockItem.Images[2].Url : "")},
        {"image4",                "" + (x_Data.StockItem.Images.Length > 3 ? x_Data.StockItem.Images[3].Url : "")},
        {"image5",                "" + (x_Data.StockItem.Images.Length > 4 ? x_Data.StockItem.Images[4].Url : "")},
        {"weight",                "" + (x_Data.StockItem.Weight > 0 ? x_Data.StockItem.Weight.ToString().Replace(",", ".") : "")},
        {"category1",             "" + x_Data.SellingPlatformProduct.CategorySpecifics.Value},
        {"tax_percent",           "" + x_Data.SellingPlatformProduct.TaxPercent.ToString().Replace(",", ".")},
      };

      // Up to five related items that are not cross-sells are sent, numbered from 1 by j, which
      // counts only the ones added.
      var j = 0;
      for (var i = 0; i < x_Data.StockItem.RelatedItems.Length && j < 5; i++)
      {
        if (x_Data.StockItem.RelatedItems[i].RelatedItemType != (int)StockItemRelatedType.CrossSell)
        {
          p.Add("related_shop_item_numbers_" + ++j, _ShopNumber + "_" + x_Data.StockItem.RelatedItems[i].RelatedItemId.Strip());
        }
      }

      // Inactive variations are left out of both the groups and the values on the next line.
      var variations = x_Data.StockItem.ItemVariations.Where(vd => vd.Active).Select(vd => string.Join(",", vd.Specifics.Select(vs => vs.Name +":"+ vs.Value)));
      // Example: one active variation with specifics Color:Red (Values Red, Blue) and Size:M
      // (Values M) gives attribute_groups "Color:Red,Size:M" and attributes "Red|Blue;M".
      var variationValues = x_Data.StockItem.ItemVariations.Where(vd => vd.Active).SelectMany(v => v.Specifics).Select(v => string.Join("|", v.Values));

      p.Add("attribute_groups", string.Join(";", variations));

      p.Add("attributes", string.Join(";", variationValues));


      if (x_Data.StockItem.BasicUnitData != null)
      {
        data.Add("manufacturer",            "" + x_Data.StockItem.BasicUnitData.Manufacturer);
        data.Add("manufacturer_item_number","" + x_Data.StockItem.BasicUnitData.ManufacturerNumber);
      }

      // Only the entries in p are XML-escaped with SecurityElement.Escape; auth, price and
      // manufacturer values go in as they are.
      foreach (var vd in p)
        data.Add(vd.Key, SecurityElement.Escape(vd.Value));

      return data;
    }


    public ShopgateResponse AddCategory(ShopgateCategoryElement x_Category)
    {
      return null;
    }

    public ShopgateResponse UpdateCategory(ShopgateCategoryElement x_Category)
    {
      var data                = MapCategoryForUpdate(x_Category);
      return new ShopgateResponse(SendRequest(data));
    }

    private NameValueCollection MapCategoryForUpdate(ShopgateCategoryElement x_Category)
    {
      var unixTime            = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
      var p                   = new NameValueCollection
      {
        {"add_edit_shop_categories",    1.ToString()},
        {"authtoken",                   GetAuthToken(_CustomerNumber, _ApiKey, unixTime)},
        {"authuser",                    GetAuthUser(_CustomerNumber, unixTime)},
        {"shop_number",                 _ShopNumber},
        {"shop_category_number",        x_Category.ID.ToString()},
        {"shop_category_name",          x_Category.Name}
      };

      // A ParentID of 0 marks a top-level category, so no parent number is sent.
      if (x_Category.ParentID != 0)
        p.Add("parent_shop_category_number",  x_Category.ParentID.ToString());

      return p;
    }


    public ShopgateResponse DeleteItem(DAL.EntityClasses.ShopConnectorStockItemMappingsEntity x_ItemToDelete)
    {
      return null;
    }


    public ShopgateResponse UpdateStock(Helpers.Synchronizers.Commands.IUploadItemStockCommandData x_StockData)
    {
      var unixTime            = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

      // F0 rounds the stock to a whole number, so 3.6 becomes "4"; the item number matches the one
      // built in MapItemForUpload.
      var data                = new NameValueCollection
      {
        {"item_number",      _ShopNumber + "_" + x_StockData.StockItem.InternalStockItemId.ToString()},
        {"stock_quantity",   x_StockData.StockItem.Stock.ToString("F0").Replace(",", ".")},
        {"add_edit_stock",   1.ToString()},
        {"authtoken",        GetAuthToken(_CustomerNumber, _ApiKey, unixTime)},
        {"authuser",         GetAuthUser(_CustomerNumber, unixTime)},
        {"shop_number",      _ShopNumber},
      };

      return new ShopgateResponse(SendRequest(data));
    }

    
    public ShopgateResponse SetItemsInactive(DAL.EntityClasses.ShopConnectorStockItemMappingsEntity x_ItemToInactivate)
    {
      return null;
    }


    /// <summary>
    /// tracking_numberN and tracking_urlN are indexed per variation. is_paid, delivery_note_date
    /// and is_shipping_completed are added once per variation, so they arrive comma-joined, for
    /// example "1,1" for two variations.
    /// </summary>
    public ShopgateResponse UpdateDeliveryNotes(Helpers.Synchronizers.Commands.UploadOrderStateData x_OrderStatus)
    {
      var unixTime            = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
      var data                = new NameValueCollection();
      int i = 0;
      foreach (var v in x_OrderStatus.Order.VariationData)
      {
        ++i;
        data.Add("is_paid",                   1.ToString());
        data.Add("tracking_number"   + i,     v.ExternalLot);
        data.Add("delivery_note_date",        v.DeliveredDate?.ToString("yyyy-MM-dd"));
        // "True" once the shipped quantity reaches the ordered quantity of that variation.
        data.Add("is_shipping_completed",     (v.ShippedQuantity >= v.ItemVariationData.Quantity).ToString());
        // ?? binds before ?:, so a null TrackingInfo, or one that does not start with "http" after
        // trimming, sends an empty URL.
        data.Add("tracking_url"      + i,     v.TrackingInfo?.Trim().StartsWith("http") ?? false ? v.TrackingInfo?.Trim() : "");
      }

      data.Add("add_edit_order_shipping_status",  1.ToString());
      data.Add("order_number",                    x_OrderStatus.Order.ExternalOrderId);
      data.Add("authtoken",                       GetAuthToken(_CustomerNumber, _ApiKey, unixTime));
      data.Add("authuser",                        GetAuthUser(_CustomerNumber, unixTime));

      return new ShopgateResponse(SendRequest(data));
    }
  }

  public class ShopgateCategoryElement
  {
    public int      ID            { get; set; }
    public string   Name          { get; set; }
    public int      ParentID      { get; set; }


    public ShopgateCategoryElement(int x_ID, string x_Name, int x_ParentID)
    {
      ID          = x_ID;
      Name        = x_Name;
      ParentID    = x_ParentID;
    }
  }


  public class ShopgateResponse
  {
    public enum ErrorCodeType
    {
      Unknown             = -1,
      Success             = 0,
      CategoryNotFound    = 205,
      ItemNotFound        = 206
    }

    public bool             Success     { get; set; }
    public ErrorCodeType    ErrorCode   { get; set; }
    public string           ErrorMessage{ get; set; }


    /// <summary>
    /// The reply must be well-formed XML; LoadXml throws XmlException otherwise, including for the
    /// empty string SendRequest returns when there is no body.
    /// </summary>
    public ShopgateResponse(string x_Response)
    {
      var doc     = new XmlDocument();
      doc.LoadXml(x_Response);
      Init(doc);
    }


    /// <summary>
    /// Success holds when there is no error_code node or its code is 0. An unparseable code stays
    /// Unknown and counts as failure. A code outside the enum, for example 300, is kept as a raw
    /// value and also fails.
    /// </summary>
    private void Init(XmlDocument x_Doc)
    {
      Success       = false;
      ErrorCode     = ErrorCodeType.Unknown;
      ErrorMessage  = null;

      var successNode                 = x_Doc.SelectSingleNode("/shopgate/error/error_code");
      if (successNode != null)
      {
        int errorCode;
        if (int.TryParse(successNode.InnerText, out errorCode))
          ErrorCode                   = (ErrorCodeType)errorCode;
      }

      Success                         = successNode == null || ErrorCode == ErrorCodeType.Success;

      var errMessageNode              = x_Doc.SelectSingleNode("/shopgate/error/error_text");
      if (errMessageNode != null)
        ErrorMessage                  = errMessageNode.InnerText;
    }
  }

  public partial class ShopgateSynchronizer : SynchronizerBase
  {
    public ShopgateSynchronizer()
    {
    }


    /// <summary>
    /// With a manual period set, sales come from PeriodStart to PeriodEnd. Otherwise they run from
    /// three hours before the last poll up to now, overlapping the previous run, or from 60 days
    /// back on the first poll. Returns the number of IDs retrieved, or 0 when null.
    /// </summary>
    public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
    {
      IdCollection prod = null;

      if (SalesRetrievingPeriodManual > 0)
      {
        x_StatusHelper.SetImportProduct();
        prod = RetrieveSalesWithCustomPeriod(x_StatusHelper, PeriodStart, PeriodEnd);
        x_StatusHelper.SetCompleted();
      }
      else
      {
        DateTime periodStart;

        if (Entity.LastSalesPollTimestamp == null)
          periodStart = DateTime.Now.AddDays(-60);
        else
          periodStart = Entity.LastSalesPollTimestamp.Value.AddHours(-3);

        ConnectSellingPlatform(x_StatusHelper);
        prod = RetrieveSalesFromOrders(x_StatusHelper, periodStart, DateTime.Now);
      }

      return prod == null ? 0 : prod.Count;
    }
  }
}
