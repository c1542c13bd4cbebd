namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  /// <summary>
  /// The thread names VirtuemartHelper compares with. The program's main thread carries no name
  /// (StartUp names none), so the main thread's name is null.
  /// </summary>
  public static class Controller
  {
    public const string ThreadMain = null;
  }

  /// <summary>
  /// The image file name in the shop that VirtuemartHelper's product mapping info reads the shop's
  /// media by. Nothing configures one (the configuration the command's siblings read has no Virtuemart
  /// section), so there is none: null, and the mapping info reads no media.
  /// </summary>
  public partial class VirtuemartUploadModifiedItemsCommand
  {
    public static string GetImageFileNameInShop()
    {
      return null;
    }
  }
}

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  public static partial class VirtuemartHelper
  {
    /// <summary>
    /// The payment method of the given order, from the orders service's payment info of the order
    /// (its reply is the method's ID, its out values the method's other fields, one for one). Null
    /// when the service gives no method ID.
    /// </summary>
    public static Virtuemart_Orders.PaymentMethod GetOrderPaymentMethod(VirtuemartClient x_Client, string x_OrderID)
    {
      Virtuemart_Orders.PaymentMethod l_Method = new Virtuemart_Orders.PaymentMethod();
      string l_VendorID, l_JPluginID, l_Name, l_Element, l_Discount, l_DiscountIsPercentage, l_DiscountMaxAmount, l_DiscountMinAmount, l_Params, l_Shared, l_Ordering, l_Published;

      l_Method.payment_method_id = x_Client.OrdersApi.GetOrderPaymentInfo(x_Client.OrdersLi, x_OrderID, out l_VendorID, out l_JPluginID, out l_Name, out l_Element, out l_Discount,
        out l_DiscountIsPercentage, out l_DiscountMaxAmount, out l_DiscountMinAmount, out l_Params, out l_Shared, out l_Ordering, out l_Published);

      if (l_Method.payment_method_id == null)
        return null;

      l_Method.virtuemart_vendor_id = l_VendorID;
      l_Method.payment_jplugin_id = l_JPluginID;
      l_Method.payment_name = l_Name;
      l_Method.payment_element = l_Element;
      l_Method.discount = l_Discount;
      l_Method.discount_is_percentage = l_DiscountIsPercentage;
      l_Method.discount_max_amount = l_DiscountMaxAmount;
      l_Method.discount_min_amount = l_DiscountMinAmount;
      l_Method.payment_params = l_Params;
      l_Method.shared = l_Shared;
      l_Method.ordering = l_Ordering;
      l_Method.published = l_Published;

      return l_Method;
    }
  }
}
