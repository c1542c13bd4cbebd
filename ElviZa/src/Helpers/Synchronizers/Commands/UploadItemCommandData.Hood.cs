using ElviZa.Connectors.EBay;
using ElviZa.Helpers.Synchronizers.Hood;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the Hood mapping and commands read.
    public partial class UploadItemCommandData
    {
        /// <summary>1 (published) while the stock item is active.</summary>
        public int PublishedState
        {
            get { return StockItem == null || StockItem.Active ? 1 : 0; }
        }

        /// <summary>The base price sent as an attribute; kept in memory, nothing in the program sets it.</summary>
        public decimal BasePriceService { get; set; }

        public EbayStockStatusEnum StockStatus
        {
            get { return Stock > 0 ? EbayStockStatusEnum.Available : EbayStockStatusEnum.NotAvailable; }
        }

        /// <summary>The status of the quantity last uploaded, as the mapping keeps it; available without a mapping.</summary>
        public EbayStockStatusEnum OldStockStatus
        {
            get { return Mapping == null || Mapping.Quantity > 0 ? EbayStockStatusEnum.Available : EbayStockStatusEnum.NotAvailable; }
        }

        /// <summary>Upload for an item the shop does not know yet, else update.</summary>
        public ActionTypes ActionType
        {
            get { return string.IsNullOrEmpty(ExternalItemID) ? ActionTypes.Upload : ActionTypes.Update; }
        }

        /// <summary>The variation's own ID, null for an item that is no variation.</summary>
        public int? ItemStockVariationID
        {
            get { return IsVariation ? StockItemDBID : (int?)null; }
        }

        /// <summary>The item's commodity group IDs ("0" for none).</summary>
        public string CombinedCommodityGroupIDs
        {
            get { return Group2DBID > 0 ? GroupDBID + "," + Group2DBID : GroupDBID.ToString(); }
        }

        /// <summary>The older shop-connector settings row; kept in memory, nothing in the program sets it.</summary>
        public object ShopConnectorSettings { get; set; }
    }
}
