using System;

namespace ElviZa.BLL.Managers
{
  /// <summary>
  /// The areas of the program a user can be granted rights to (AppUsersManager.AppUsersAdditionalData.Permissions).
  /// </summary>
  public enum AppUsersPermissions
  {
    AccessToAuctionStudio,
    AutomaticLogOn,
    StockItems,
    Contacts,
    Orders,
    Feedbacks,
    MemberMessages,
    EmActions,
    PageSetup,
    OutputCenter,
    Freight,
    CommodityGroups_Forms,
    CommodityGroups_Finance,
    CommodityGroups_Statistics,
    SaleHandlingOrders,
    SaleHandlingDelivery,
    SaleHandlingBuyers,
    SaleHandlingShipping,
    CanSaveDocument,
    CanPrintDeliveryDocument,
    CanSendEmail,
    Nr01_LotterieStart,
  }

  /// <summary>
  /// The rights a user holds on one AppUsersPermissions area; data areas take read/write/delete/multi-edit,
  /// actions take ActionGranted.
  /// </summary>
  [Flags]
  public enum AppUsersAccessRight
  {
    None = 0,
    ReadGranted = 1,
    WriteGranted = 2,
    DeleteGranted = 4,
    MultiEditGranted = 8,
    ActionGranted = 16,
    isActive = 32,
    Read = ReadGranted,
    Write = WriteGranted,
    ReadWrite = ReadGranted | WriteGranted,
    AllPermissionGranted = ReadGranted | WriteGranted | DeleteGranted | MultiEditGranted | ActionGranted,
  }
}
