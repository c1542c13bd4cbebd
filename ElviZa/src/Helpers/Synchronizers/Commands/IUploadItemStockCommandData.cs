using System.Collections.Generic;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// The stock part of the upload data of one stock item, as the stock upload commands of the
    /// synchronizers receive it; UploadItemCommandData carries it.
    /// </summary>
    public partial interface IUploadItemStockCommandData
    {
        IUploadItemStockCommandData Parent { get; }

        List<IUploadItemStockCommandData> VariationList { get; }

        UploadItemCommandData ItemData { get; }

        // The stock item's values the connector-framework command (SpcUploadModifiedStockCommand) hands on;
        // UploadItemCommandData holds them under these names.
        int StockItemDBID { get; }

        string RefCode { get; }

        string EAN { get; }

        int Stock { get; }

        int DeliveryTime { get; }

        string ExternalItemID { get; }

        Dictionary<int, decimal> PriceBySiteId { get; }

        bool IsVariation { get; }

        bool IsCopyWithAlternateData { get; }

        bool IsParentStockItem { get; }

        ElviZa.BLL.Shared.StockItemVariationInstanceValueCaseInsensitiveDictionary VariationData { get; }

        // Read by the Hood mapping and stock command (UploadItemCommandData.Hood.cs).
        int PublishedState { get; }

        decimal BasePriceService { get; }

        ElviZa.Connectors.EBay.EbayStockStatusEnum StockStatus { get; }

        ElviZa.Connectors.EBay.EbayStockStatusEnum OldStockStatus { get; }
    }
}
