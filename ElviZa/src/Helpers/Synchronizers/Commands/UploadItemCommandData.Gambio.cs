using System.Collections.Generic;
using System.Linq;
using ElviZa.Helpers.Synchronizers.GambioREST;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the Gambio REST client and mapping read. The texts and price are
    // the German site's (EbayHelper.GambioSiteID); what has no source in the program is kept in memory.
    public partial class UploadItemCommandData
    {
        private int? _Quantity;
        private double? _Price;
        private int? _MasterItemID;
        private VariationUploadData _VariationUpload;

        /// <summary>The quantity to upload; the stock unless set.</summary>
        public int Quantity
        {
            get { return _Quantity ?? Stock; }
            set { _Quantity = value; }
        }

        /// <summary>The price to upload; the site's price unless set.</summary>
        public double Price
        {
            get { return _Price ?? (double)GetPriceForSiteSiteId(EbayHelper.GambioSiteID); }
            set { _Price = value; }
        }

        public decimal StartPrice
        {
            get { return GetPriceForSiteSiteId(EbayHelper.GambioSiteID); }
        }

        public string Title
        {
            get { return GetSiteData(EbayHelper.GambioSiteID)?.Title; }
        }

        public string Html
        {
            get { return GetSiteData(EbayHelper.GambioSiteID)?.Descr; }
        }

        /// <summary>The item of the listing the data belongs to; the item itself unless set.</summary>
        public int MasterItemID
        {
            get { return _MasterItemID ?? StockItemDBID; }
            set { _MasterItemID = value; }
        }

        /// <summary>The quantity per packaging unit (VPE), null without a unit.</summary>
        public decimal? VPESetSingleItemQuantity
        {
            get { return string.IsNullOrEmpty(BasicPrice_Unitname) ? (decimal?)null : BasicPrice_UnitsPerSoldItem; }
        }

        public VariationUploadData VariationUpload
        {
            get { return _VariationUpload ?? (_VariationUpload = new VariationUploadData(this)); }
        }

        public DB Database
        {
            get { return DB.Instance; }
        }

        public bool IsSubItem { get; set; }

        public GambioStore Store { get; set; }

        public StatusPublisherHelper StatusPublisherHelper { get; set; }

        public int MinimumQuantity { get; set; }

        public int ShippingCountryID { get; set; }

        public string TaxClassID { get; set; }

        /// <summary>-1: no export class.</summary>
        public int ECCExportClass { get; set; } = -1;

        public bool IsEltaliaUpload { get; set; }

        public int AuctionTypeID { get; set; }

        public VATRule? VATRule { get; set; }
    }

    public enum VATRule
    {
        Exempt,
        Inner
    }

    /// <summary>
    /// The item's variations as the shop's attribute combinations. The program holds none of the shop's
    /// attribute and value IDs, so no variation is mapped unless one is added.
    /// </summary>
    public class VariationUploadData
    {
        private readonly UploadItemCommandData _Data;

        public VariationUploadData(UploadItemCommandData x_Data)
        {
            _Data = x_Data;
        }

        public List<VariationMappingData> MappedVariations { get; } = new List<VariationMappingData>();

        /// <summary>The item's variations.</summary>
        public int VariationCount
        {
            get { return _Data.VariationList.Count; }
        }

        public bool Any()
        {
            return MappedVariations.Any();
        }
    }

    public class VariationMappingData
    {
        public int Quantity { get; set; }

        public List<SelectedAttribute> SelectedAttributes { get; } = new List<SelectedAttribute>();
    }

    public class SelectedAttribute
    {
        public int AttributeID { get; set; }

        public int AttributeValueID { get; set; }
    }
}
