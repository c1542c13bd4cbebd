namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  /// <summary>
  /// Holds one SOAP client and one login record for each VirtueMart API: orders, products, users
  /// and categories.
  /// </summary>
  public partial class VirtuemartClient {
    #region "fields"

    #region "orders api"

    /// <summary>
    /// Each client is paired with its own login record, because every service declares its own
    /// loginInfo type.
    /// </summary>
    private Virtuemart_Orders.VM_OrderClient _OrdersApi;
    private Virtuemart_Orders.loginInfo _OrdersLi;

    #endregion // orders api

    #region "products api"

    /// <summary>
    /// Products service client and its login record.
    /// </summary>
    private Virtuemart_Products.VM_ProductClient _ProductsApi;
    private Virtuemart_Products.loginInfo _ProductsLi;

    #endregion // products api

    #region "users api"

    /// <summary>
    /// Users service client and its login record.
    /// </summary>
    private Virtuemart_Users.VM_UsersClient _UsersApi;
    private Virtuemart_Users.loginInfo _UsersLi;

    #endregion // users api

    #region "categories api"

    /// <summary>
    /// Categories service client and its login record.
    /// </summary>
    private Virtuemart_Categories.VM_CategoriesClient _CategoriesApi;
    private Virtuemart_Categories.loginInfo _CategoriesLi;

    #endregion // categories api

    #endregion

    #region "constructors"

    /// <summary>
    /// Ctor.
    /// </summary>
    /// <param name="x_BaseUrl">API application url</param>
    /// <param name="x_Username">VirtueMart username for VirtueMart api login</param>
    /// <param name="x_Password">VirtueMart password for VirtueMart api login</param>
    public VirtuemartClient(string x_BaseUrl, string x_Username, string x_Password) {

    }

    #endregion // constructors

    #region "properties"

    #region "order api related properties"

    /// <summary>
    /// VirtueMart orders api client
    /// </summary>
    public Virtuemart_Orders.VM_OrderClient OrdersApi
    {
      // Returns whatever the constructor set; the constructor shown assigns nothing, so this stays
      // null.
      get
      {
        return _OrdersApi;
      }
      private set
      {
        _OrdersApi = value;
      }
    }

    /// <summary>
    /// VirtueMart orders api login info data
    /// </summary>
    public Virtuemart_Orders.loginInfo OrdersLi
    {
      // The login record sent with calls to the orders API.
      get
      {
        return _OrdersLi;
      }
      private set
      {
        _OrdersLi = value;
      }
    }
    #endregion // orders api related properties

    #region "products api related properties"


    /// <summary>
    /// VirtueMart products api client
    /// </summary>
    public Virtuemart_Products.VM_ProductClient ProductsApi
    {
      // Null unless the constructor assigns it.
      get
      {
        return _ProductsApi;
      }
      private set
      {
        _ProductsApi = value;
      }
    }

    /// <summary>
    /// VirtueMart products api login info data
    /// </summary>
    public Virtuemart_Products.loginInfo ProductsLi
    {
      // The login record sent with calls to the products API.
      get
      {
        return _ProductsLi;
      }
      private set
      {
        _ProductsLi = value;
      }
    }

    #endregion // products api related properties

    #region "users api related properties"


    /// <summary>
    /// VirtueMart users api client
    /// </summary>
    public Virtuemart_Users.VM_UsersClient UsersApi
    {
      // Null unless the constructor assigns it.
      get
      {
        return _UsersApi;
      }
      private set
      {
        _UsersApi = value;
      }
    }

    /// <summary>
    /// VirtueMart users api login info data
    /// </summary>
    public Virtuemart_Users.loginInfo UsersLi
    {
      // The login record sent with calls to the users API.
      get
      {
        return _UsersLi;
      }
      private set
      {
        _UsersLi = value;
      }
    }

    #endregion // users api related properties

    #region "categories api related properties"

    /// <summary>
    /// VirtueMart category api client
    /// </summary>
    public Virtuemart_Categories.VM_CategoriesClient CategoriesApi
    {
      // Null unless the constructor assigns it; category sync goes through this client.
      get
      {
        return _CategoriesApi;
      }
      private set
      {
        _CategoriesApi = value;
      }
    }

    /// <summary>
    /// VirtueMart category api login info data
    /// </summary>
    public Virtuemart_Categories.loginInfo CategoriesLi
    {
      // The login record sent with calls to the categories API.
      get
      {
        return _CategoriesLi;
      }
      private set
      {
        _CategoriesLi = value;
      }
    }

    #endregion // categories api related properties

    #endregion // properties
  }
}
