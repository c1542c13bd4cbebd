using System;
using System.Collections.Generic;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
  // The older names the Magento REST order-state command calls, read under the program's order-state
  // data, order document and synchronizer setting.

  /// <summary>
  /// What a batch of order states reports: the payment alone, or payment and shipping.
  /// </summary>
  public enum UploadOrderStateType
  {
    Paid,
    PaidAndShipped
  }

  /// <summary>
  /// The account an order came in through: here the order's DbUser, whose synchronizer
  /// setting is its shop profile (named by the DbUser ID). No older marketplace profile is kept here.
  /// </summary>
  public class MagentoOrderAccount
  {
    public int? FK_OnlineShopProfileID     { get; set; }
    public int? OldFK_MarketplaceProfileID { get; set; }
  }

  /// <summary>
  /// The order's payment and shipping dates; null where the order has none.
  /// </summary>
  public class ShippingData
  {
    public DateTime? PaidOn    { get; set; }
    public DateTime? ShippedOn { get; set; }
  }

  /// <summary>
  /// Where and as whom the client reaches the shop: the synchronizer setting's URL and login, its
  /// log switch and the synchronizer's log file.
  /// </summary>
  public class MagentoConnectionData
  {
    public string Url      { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
    public bool   Log      { get; set; }
    public string LogFile  { get; set; }
  }

  /// <summary>
  /// The reply to an order status change: whether the client's call went through.
  /// </summary>
  public class MagentoOrderStatusResult
  {
    public bool HasConnectionSucceded { get; set; }
  }

  public partial class MagentoRestClient
  {
    public MagentoRestClient(MagentoConnectionData x_ConnectionData)
      : base(x_ConnectionData.Log, x_ConnectionData.LogFile, x_ConnectionData.Username, x_ConnectionData.Password)
    {
      _BaseUrl = x_ConnectionData.Url;
    }

    /// <summary>
    /// Puts the order into x_Status from x_Date through the client's SetOrderState (which takes no
    /// comment); a call that throws did not go through.
    /// </summary>
    public MagentoOrderStatusResult UpdateOrderStatus(DocumentEntity x_Order, string x_Status, DateTime? x_Date, string x_Comment, CancelableObject x_CancelableObject)
    {
      try
      {
        SetOrderState(x_Order.ExternalRefCode, x_Status, x_Date.GetValueOrDefault());
        return new MagentoOrderStatusResult { HasConnectionSucceded = true };
      }
      catch (Exception)
      {
        return new MagentoOrderStatusResult { HasConnectionSucceded = false };
      }
    }

    /// <summary>
    /// As above for a shipped order; the client's SetOrderState takes no shipment methods.
    /// </summary>
    public MagentoOrderStatusResult UpdateOrderStatus(DocumentEntity x_Order, string x_Status, DateTime? x_Date, string x_Comment, List<int> x_ShipmentMethodIDs, CancelableObject x_CancelableObject)
    {
      return UpdateOrderStatus(x_Order, x_Status, x_Date, x_Comment, x_CancelableObject);
    }
  }

  internal static class MagentoRestUploadOrderStateSupport
  {
    extension(UploadOrderStateData x_Data)
    {
      /// <summary>
      /// A shipped order reports payment and shipping, an order only paid its payment.
      /// </summary>
      public UploadOrderStateType SyncType => x_Data.IsShipped ? UploadOrderStateType.PaidAndShipped : UploadOrderStateType.Paid;

      /// <summary>
      /// The order document, read from the database.
      /// </summary>
      public DocumentEntity Order
      {
        get
        {
          using (var adapter = new DataAccessAdapter())
          {
            var order = new DocumentEntity(x_Data.OrderID);
            adapter.FetchEntity(order);
            return order;
          }
        }
      }

      /// <summary>
      /// The order's invoice: here the order document carries its invoice (InvoiceNr,
      /// InvoiceDate).
      /// </summary>
      public DocumentEntity Invoice => x_Data.Order;

      public MagentoOrderAccount Account => new MagentoOrderAccount { FK_OnlineShopProfileID = x_Data.Order.DbUserID };

      /// <summary>
      /// The order came in through its own account.
      /// </summary>
      public MagentoOrderAccount AccountUsedForOrderTransfer => x_Data.Account;

      public ShippingData ShippingData => new ShippingData
      {
        PaidOn    = x_Data.PaymentDate == DateTime.MinValue ? (DateTime?)null : x_Data.PaymentDate,
        ShippedOn = x_Data.ShippingDate == DateTime.MinValue ? (DateTime?)null : x_Data.ShippingDate
      };
    }

    extension(DocumentEntity x_Invoice)
    {
      /// <summary>
      /// The shipment of the invoice's order: its carrier.
      /// </summary>
      public Magento.MagentoShipment GetCreateShipment() => new Magento.MagentoShipment { InvoiceID = x_Invoice.ApAppId, ShipmentMethodIDs = new List<int> { x_Invoice.AppShippingCarrier } };
    }

    extension(MagentoRestUploadOrderStateCommand x_Command)
    {
      /// <summary>
      /// The connection of the command's synchronizer (one setting per DbUser: the profile is its own).
      /// </summary>
      public MagentoConnectionData GetMagentoConnectionData(int x_ShopProfileID)
      {
        var settings = x_Command.Synchronizer.Core.Settings;
        return new MagentoConnectionData { Url = settings.Url, Username = settings.Username, Password = settings.Password, Log = settings.Log, LogFile = x_Command.Synchronizer.Core.LogFile };
      }
    }

    extension<T>(IEnumerable<T> x_Items)
    {
      /// <summary>
      /// The only item; default when there is none or more than one.
      /// </summary>
      public T OneOrDefault()
      {
        using (var e = x_Items.GetEnumerator())
        {
          if (!e.MoveNext())
            return default;
          T one = e.Current;
          return e.MoveNext() ? default : one;
        }
      }
    }
  }
}

namespace ElviZa.Helpers.Synchronizers.Magento
{
  /// <summary>
  /// The shipment of one invoice; two are the same when their invoice is.
  /// </summary>
  public class MagentoShipment
  {
    public int       InvoiceID         { get; set; }
    public List<int> ShipmentMethodIDs { get; set; }

    public override bool Equals(object x_Other) => x_Other is MagentoShipment other && other.InvoiceID == InvoiceID;

    public override int GetHashCode() => InvoiceID;
  }
}
