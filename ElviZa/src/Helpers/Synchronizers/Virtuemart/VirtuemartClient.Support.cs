using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ElviZa.Virtuemart_Orders;
using ElviZa.Virtuemart_Products;
using ElviZa.Virtuemart_Users;

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  /// <summary>
  /// The list reads VirtuemartHelper's mapping infos make, over the service clients this class
  /// holds. Each returns null when the service returns no list.
  /// </summary>
  public partial class VirtuemartClient {
    /// <summary>
    /// The shop's calculation rules (taxes and discounts share one record, the products service's
    /// Discount, with its calc_value), unfiltered.
    /// </summary>
    public List<Discount> GetTaxAndDiscountRates() {
      Discount[] l_Calcs = ProductsApi.GetDiscount(ProductsLi, null, null, null);

      return l_Calcs == null ? null : l_Calcs.ToList();
    }

    /// <summary>
    /// The shop's countries (users service; it takes the login fields one by one).
    /// </summary>
    public List<Country> GetCountriesList() {
      Country[] l_Countries = UsersApi.GetAllCountryCode(UsersLi.login, UsersLi.password, UsersLi.isEncrypted, UsersLi.lang);

      return l_Countries == null ? null : l_Countries.ToList();
    }

    /// <summary>
    /// The shop's currencies (products service).
    /// </summary>
    public List<Currency> GetCurrenciesList() {
      Currency[] l_Currencies = ProductsApi.GetAllCurrency(ProductsLi);

      return l_Currencies == null ? null : l_Currencies.ToList();
    }

    /// <summary>
    /// The shop's states of all countries (users service; no country given).
    /// </summary>
    public List<State> GetStatesList() {
      State[] l_States = UsersApi.GetAllStates(UsersLi, null);

      return l_States == null ? null : l_States.ToList();
    }

    /// <summary>
    /// The media IDs of the shop's product media whose file URL names the given image file name,
    /// by their title (the name an uploaded image's media takes); the first media of a title wins.
    /// </summary>
    public Dictionary<string, string> GetMediaIDsByImageHash(string x_ImageFileNameInShop) {
      Dictionary<string, string> l_MediaIDsByImageHash = new Dictionary<string, string>();

      Virtuemart_Products.Media[] l_Medias = ProductsApi.GetMediaProduct(ProductsLi, null, null);

      if (l_Medias == null)
        return l_MediaIDsByImageHash;

      foreach (Virtuemart_Products.Media l_Media in l_Medias) {
        if (l_Media.file_url == null || !l_Media.file_url.Contains(x_ImageFileNameInShop) || l_Media.file_title == null)
          continue;

        if (!l_MediaIDsByImageHash.ContainsKey(l_Media.file_title))
          l_MediaIDsByImageHash.Add(l_Media.file_title, l_Media.virtuemart_media_id);
      }

      return l_MediaIDsByImageHash;
    }
    /// <summary>
    /// Page x_Index (x_Count orders a page) of the shop's orders of the given status from the given
    /// date on (orders service; the date as an XML date-time, no end date). Null when the service
    /// returns no list; a page past the last is empty.
    /// </summary>
    public List<Order> GetOrders(string x_Status, int x_Index, int x_Count, DateTime x_From) {
      Order[] l_Orders = OrdersApi.GetOrderFromDate(OrdersLi, x_Status, XmlConvert.ToString(x_From, XmlDateTimeSerializationMode.Unspecified), null);

      return l_Orders == null ? null : l_Orders.Skip(x_Index * x_Count).Take(x_Count).ToList();
    }

    /// <summary>
    /// The lines of the given order (products service).
    /// </summary>
    public OrderItemInfo[] GetOrderItems(string x_OrderID) {
      return ProductsApi.GetProductsFromOrderId(ProductsLi, x_OrderID, null);
    }

    /// <summary>
    /// The shop URL the client is meant for (its constructor keeps none of its arguments); the upload command
    /// sets it to its setting's Url.
    /// </summary>
    public string ShopUrl { get; set; }

    /// <summary>
    /// True when the client has its services and the users service answers the login of the users login
    /// record. The constructor makes no services, so there is no connection.
    /// </summary>
    public bool TestConnection() {
      string l_Perms, l_Code;

      return UsersApi != null && UsersApi.Authentification(UsersLi.login, UsersLi.password, UsersLi.isEncrypted, UsersLi.lang, out l_Perms, out l_Code) != null;
    }

    /// <summary>
    /// True when the URL the shop gives with its versions (users service) is ShopUrl.
    /// </summary>
    public bool TestIfShopURLMatches() {
      string l_Lang = UsersLi.lang, l_Joomla, l_Virtuemart, l_Database, l_Php, l_Author, l_Url;

      UsersApi.GetVersions(UsersLi.login, UsersLi.password, UsersLi.isEncrypted, ref l_Lang, out l_Joomla, out l_Virtuemart, out l_Database, out l_Php, out l_Author, out l_Url);

      return string.Equals(l_Url, ShopUrl, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Adds the product to the shop (products service) and gives the reply's data, the new product's ID;
    /// null when the service gives none.
    /// </summary>
    public string UploadProduct(Product x_Product) {
      string l_Message, l_ReturnData;

      ProductsApi.AddProduct(ProductsLi, x_Product, out l_Message, out l_ReturnData);

      return l_ReturnData;
    }

    /// <summary>
    /// The user infos (addresses) of the given order (users service).
    /// </summary>
    public List<User> GetOrderUsers(string x_OrderID) {
      User[] l_Users = UsersApi.GetUserInfoFromOrderID(UsersLi, x_OrderID);

      return l_Users == null ? null : l_Users.ToList();
    }
  }
}
