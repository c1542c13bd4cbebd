using System;
using System.Collections.Generic;
using System.Linq;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Shopgate
{
  // The older names the Shopgate client, synchronizer and commands call, read under the program's
  // synchronizer setting, upload data, stock items and order state.

  /// <summary>
  /// The Shopgate account of a synchronizer setting: the shop number is its API id, the API key its
  /// API password, the customer number its API user name; the basic price goes up when the setting
  /// transfers the basic-price unit (VPE).
  /// </summary>
  public class ShopgateAccount
  {
    private readonly SynchronizerBase _Synchronizer;

    public ShopgateAccount(SynchronizerBase x_Synchronizer)
    {
      _Synchronizer = x_Synchronizer;
    }

    public string SellerID        { get { return _Synchronizer.Core.Settings.ApiId; } }
    public string AuthToken       { get { return _Synchronizer.Core.Settings.ApiPassword; } }
    public string UserID          { get { return _Synchronizer.Core.Settings.ApiUsername; } }
    public bool   MapBasicPrice   { get { return _Synchronizer.Core.Settings.TransfereVPE; } }

    /// <summary>
    /// The synchronizer's last sync date; null while none was kept.
    /// </summary>
    public DateTime? LastSalesPollTimestamp
    {
      get
      {
        var date = _Synchronizer.Core.GetLastSyncDate();
        return date == DateTime.MinValue ? (DateTime?)null : date;
      }
    }
  }

  /// <summary>
  /// The ids of the sales a retrieval imported.
  /// </summary>
  public class IdCollection : List<int>
  {
  }

  public enum StatusEventType
  {
    ItemDone
  }

  /// <summary>
  /// The relation kind the item upload leaves out of its related items: the program's
  /// customers-who-bought-this relation.
  /// </summary>
  public enum StockItemRelatedType
  {
    CrossSell = global::ElviZa.Config.StockItemRelationType.CustomersWhoBuyThisArtikel
  }

  /// <summary>
  /// A stock item relation as the item upload reads it: its kind and the related stock item's ID.
  /// </summary>
  public class StockItemRelatedItem
  {
    public int      RelatedItemType   { get; set; }
    public string   RelatedItemId     { get; set; }
  }

  /// <summary>
  /// One variation of a stock item (a variation child) with its specifics.
  /// </summary>
  public class StockItemVariation
  {
    public bool                           Active      { get; set; }
    public List<StockItemVariationSpecific> Specifics { get; set; }
  }

  /// <summary>
  /// A variation specific: its name, this variation's value and the values the specific takes
  /// among the item's variations.
  /// </summary>
  public class StockItemVariationSpecific
  {
    public string         Name    { get; set; }
    public string         Value   { get; set; }
    public List<string>   Values  { get; set; }
  }

  /// <summary>
  /// The manufacturer data the item upload sends with a basic-price unit.
  /// </summary>
  public class StockItemBasicUnitData
  {
    public string Manufacturer        { get; set; }
    public string ManufacturerNumber  { get; set; }
  }

  /// <summary>
  /// The shop product of one upload: the values UploadItemCommandData holds for it (its first
  /// site's title and price where it has site data, the stock item's otherwise).
  /// </summary>
  public class SellingPlatformProduct
  {
    private readonly UploadItemCommandData _Data;

    public SellingPlatformProduct(UploadItemCommandData x_Data)
    {
      _Data = x_Data;
    }

    private UploadItemCommandSiteData FirstSite { get { return _Data.SiteData.Values.FirstOrDefault(); } }

    public string Title               { get { return FirstSite != null ? FirstSite.Title : _Data.StockItem.Title; } }
    public string ExternalItemId      { get { return _Data.ExternalItemID; } }
    public bool   Active              { get { return _Data.Mapping == null || !_Data.Mapping.Inactive; } }
    public double TaxPercent          { get { return _Data.VatPercent; } }

    /// <summary>
    /// The item's category: its commodity group.
    /// </summary>
    public CategorySpecificsData CategorySpecifics { get { return new CategorySpecificsData { Value = _Data.GroupDBID.ToString() }; } }

    /// <summary>
    /// Price per basic unit: the price for the units of the basic price over the units per sold
    /// item (0 without units per sold item).
    /// </summary>
    public decimal ProductBasicPrice
    {
      get
      {
        var price = FirstSite != null ? FirstSite.Price : _Data.StockItem.SalesPrice;
        return _Data.BasicPrice_UnitsPerSoldItem == 0 ? 0 : price * _Data.BaiscPrice_UnitsForBasicPrice / _Data.BasicPrice_UnitsPerSoldItem;
      }
    }

    public class CategorySpecificsData
    {
      public string Value { get; set; }
    }
  }

  /// <summary>
  /// An order's state as the delivery-note upload reads it: one line per sold line of the order.
  /// </summary>
  public class ShopgateOrder
  {
    private readonly UploadOrderStateData _Data;

    public ShopgateOrder(UploadOrderStateData x_Data)
    {
      _Data = x_Data;
    }

    public string ExternalOrderId { get { return _Data.ExternalOrderID; } }

    /// <summary>
    /// The order's customer: the company of its billing address.
    /// </summary>
    public CustomerData Customer
    {
      get
      {
        using (var adapter = new DataAccessAdapter())
        {
          var order = new DocumentEntity(_Data.OrderID);
          adapter.FetchEntity(order);
          var address = new AddressEntity(order.BillingAddressDBID);
          adapter.FetchEntity(address);
          return new CustomerData { CompanyName = address.Company };
        }
      }
    }

    public class CustomerData
    {
      public string CompanyName { get; set; }
    }

    /// <summary>
    /// Per sold line: the order's tracking number (the line's own where the order lists one per
    /// line), the shipping date and the shipped quantity once the order is shipped.
    /// </summary>
    public List<OrderLineState> VariationData
    {
      get
      {
        var lines = _Data.TransactionDataList ?? new List<UploadOrderStateTransactionData>();
        return lines.Select((t, i) => new OrderLineState
        {
          ExternalLot       = _Data.TrackingNumberList != null && i < _Data.TrackingNumberList.Length ? _Data.TrackingNumberList[i] : _Data.TrackingNumber,
          DeliveredDate     = _Data.IsShipped ? _Data.ShippingDate : (DateTime?)null,
          ShippedQuantity   = _Data.IsShipped ? t.QuantityPurchased : 0,
          TrackingInfo      = _Data.TrackingNumber,
          ItemVariationData = new OrderLineState.OrderedData { Quantity = t.QuantityPurchased }
        }).ToList();
      }
    }

    public class OrderLineState
    {
      public string       ExternalLot       { get; set; }
      public DateTime?    DeliveredDate     { get; set; }
      public int          ShippedQuantity   { get; set; }
      public string       TrackingInfo      { get; set; }
      public OrderedData  ItemVariationData { get; set; }

      public class OrderedData
      {
        public int Quantity { get; set; }
      }
    }
  }

  /// <summary>
  /// The program-wide synchronizer log settings the Shopgate commands hand to the client
  /// (ElviZa.Config.Settings under their names).
  /// </summary>
  internal static class Settings
  {
    public static global::ElviZa.Config.Settings Default { get { return global::ElviZa.Config.Settings.Default; } }
  }

  public partial class ShopgateSynchronizer
  {
    private ShopgateClient _Client;

    public ShopgateAccount Entity { get { return new ShopgateAccount(this); } }

    /// <summary>
    /// Set above 0 to retrieve the sales of PeriodStart to PeriodEnd.
    /// </summary>
    public int      SalesRetrievingPeriodManual { get; set; }
    public DateTime PeriodStart                 { get; set; }
    public DateTime PeriodEnd                   { get; set; }

    private void ConnectSellingPlatform(StatusPublisherHelper x_Sph)
    {
      _Client = new ShopgateClient(Entity.SellerID, Entity.AuthToken, Entity.UserID, x_Sph, Settings.Default.Synchronizer_LogToFile, Settings.Default.Synchronizer_LogFile);
    }

    private IdCollection RetrieveSalesWithCustomPeriod(StatusPublisherHelper x_Sph, DateTime x_Start, DateTime x_End)
    {
      ConnectSellingPlatform(x_Sph);
      return RetrieveSalesFromOrders(x_Sph, x_Start, x_End);
    }

    /// <summary>
    /// Asks the shop for its orders since x_Start; a refused call is reported and gives null. The
    /// order elements of the reply are not mapped, so no sale is read from it:
    /// the collection stays empty and the last sync date is left as it was.
    /// </summary>
    private IdCollection RetrieveSalesFromOrders(StatusPublisherHelper x_Sph, DateTime x_Start, DateTime x_End)
    {
      var resp = new ShopgateResponse(_Client.GetOrders(x_Start));
      if (!resp.Success)
      {
        x_Sph.ReportError(System.Enum.GetName(typeof(ShopgateResponse.ErrorCodeType), resp.ErrorCode) + ": " + resp.ErrorMessage);
        return null;
      }
      return new IdCollection();
    }
  }

  internal static class ShopgateSupport
  {
    extension(SynchronizerBase x_Synchronizer)
    {
      public ShopgateAccount Entity => new ShopgateAccount(x_Synchronizer);
    }

    extension(global::ElviZa.Config.Settings x_Settings)
    {
      public bool Synchronizer_LogToFile => x_Settings.GetValue("Synchronizer_LogToFile") as string == bool.TrueString;
      public string Synchronizer_LogFile => x_Settings.GetValue("Synchronizer_LogFile") as string;
    }

    extension(StatusPublisherHelper x_Sph)
    {
      /// <summary>
      /// Shows the item or order now worked on.
      /// </summary>
      public void SetSubject(string x_Subject)
      {
        x_Sph.UpdateStatus(x_Subject);
      }

      /// <summary>
      /// Shows an item done (ItemDone) as a positive result.
      /// </summary>
      public void SetSubject(string x_Subject, StatusEventType x_EventType)
      {
        x_Sph.UpdateStatus(x_Subject, StatusPublisherResult.Positive);
      }

      public void ReportError(string x_Message)
      {
        x_Sph.AddStatus(StatusPublisherResult.Error, x_Message);
      }

      /// <summary>
      /// x_Steps further in the progress.
      /// </summary>
      public void SetProgress(int x_Steps)
      {
        x_Sph.IncreaseProgress(x_Steps);
      }

      public void SetImportProduct()
      {
        x_Sph.UpdateStatus(string.Empty, StatusPublisherResult.Running);
      }

      public void SetCompleted()
      {
        x_Sph.UpdateStatus(string.Empty, 100, StatusPublisherResult.Ok);
      }
    }

    extension(StockItemEntity x_StockItem)
    {
      public int InternalStockItemId => x_StockItem.ID;

      public string Ean => x_StockItem.EAN;

      /// <summary>
      /// The long description.
      /// </summary>
      public string Description => x_StockItem.DescrLong;

      /// <summary>
      /// The item's pictures as they were fetched with it.
      /// </summary>
      public ApImagesEntity[] Images => x_StockItem.ApImagesCollectionViaStockItemImagesMapping.ToArray();

      public StockItemRelatedItem[] RelatedItems => x_StockItem.StockItemRelation
        .Select(r => new StockItemRelatedItem { RelatedItemType = r.RelationType, RelatedItemId = r.RelatedStockItemDBID.ToString() }).ToArray();

      /// <summary>
      /// The variation children fetched with the item; a specific's values are the ones it takes
      /// among them.
      /// </summary>
      public List<StockItemVariation> ItemVariations
      {
        get
        {
          var data = x_StockItem.ChildStockItem.Select(c => new { c.Active, Values = ReadVariationData(c.VariationSpecificsData) }).ToList();
          return data.Select(d => new StockItemVariation
          {
            Active    = d.Active,
            Specifics = d.Values.Select(kv => new StockItemVariationSpecific
            {
              Name   = kv.Key,
              Value  = kv.Value,
              Values = data.Where(o => o.Values.ContainsKey(kv.Key)).Select(o => o.Values[kv.Key]).Distinct().ToList()
            }).ToList()
          }).ToList();
        }
      }

      /// <summary>
      /// The manufacturer name and number of an item with a basic-price unit; null for others.
      /// </summary>
      public StockItemBasicUnitData BasicUnitData => string.IsNullOrEmpty(x_StockItem.BasicPrice_Unitname) ? null
        : new StockItemBasicUnitData { Manufacturer = x_StockItem.Manufacturer?.Name, ManufacturerNumber = x_StockItem.ManufacturerItemRefCode };
    }

    /// <summary>
    /// A variation child's specifics, as its VariationSpecificsData holds them (the serialized
    /// name/value dictionary); none when empty.
    /// </summary>
    private static global::ElviZa.BLL.Shared.StockItemVariationInstanceValueCaseInsensitiveDictionary ReadVariationData(string x_Data)
    {
      if (string.IsNullOrEmpty(x_Data))
        return new global::ElviZa.BLL.Shared.StockItemVariationInstanceValueCaseInsensitiveDictionary();
      using (var reader = new System.IO.StringReader(x_Data))
        return (global::ElviZa.BLL.Shared.StockItemVariationInstanceValueCaseInsensitiveDictionary)new System.Xml.Serialization.XmlSerializer(typeof(global::ElviZa.BLL.Shared.StockItemVariationInstanceValueCaseInsensitiveDictionary)).Deserialize(reader);
    }

    extension(string x_Text)
    {
      /// <summary>
      /// The text in the given language: the program keeps one text per item.
      /// </summary>
      public string Localized(string x_Language) => x_Text;

      public string Strip() => x_Text.Trim();
    }

    extension(UploadItemCommandData x_Data)
    {
      public SellingPlatformProduct SellingPlatformProduct => new SellingPlatformProduct(x_Data);

      /// <summary>
      /// The item is in the shop already (it has a saved mapping), so it is updated, not added.
      /// </summary>
      public bool SetActiveState => x_Data.Mapping != null && !x_Data.Mapping.IsNew;
    }

    extension(IUploadItemStockCommandData x_Data)
    {
      public StockItemEntity StockItem => x_Data.ItemData.StockItem;

      public SellingPlatformProduct SellingPlatformProduct => new SellingPlatformProduct(x_Data.ItemData);
    }

    extension(UploadOrderStateData x_Data)
    {
      public ShopgateOrder Order => new ShopgateOrder(x_Data);
    }
  }
}
