/*
 * Holds one row of the full listings report as plain get/set properties, each backed by its own
 * private field with no checks, so values stay exactly as the CSV reader converted them.
 * AllListingsReportMap ties each property to a column position, and the reader fills one instance
 * per row through these setters. No state is shared between rows, and nothing is validated after
 * it is set.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Reports.Results
{
    /// <summary>
    /// One row of the full listings report. Every field is text except Price, which is a double,
    /// and Quantity, ProductIdType, ItemCondition and PendingQuantity, which are int, so those
    /// columns must hold whole numbers or the CSV read fails to convert the row.
    /// </summary>
    public class AllListingsReport
    {
        /// <summary>
        /// Text fields start as null, so an instance built without the reader reports null, not an
        /// empty string, for any column never assigned.
        /// </summary>
        private string _itemName;
        private string _itemDescription;
        private string _listingId;
        private string _sellerSku;
        /// <summary>
        /// A double, not a decimal, so a price such as 19.99 is held as the nearest binary value;
        /// sums and equality checks need rounding.
        /// </summary>
        private double _price;
        /// <summary>
        /// Int fields start at 0, so an instance built by hand cannot tell a real zero quantity
        /// from one never set.
        /// </summary>
        private int _quantity;
        /// <summary>
        /// Kept as raw text with no date parsing, so whatever format the report uses passes through
        /// unchanged and callers must parse it themselves.
        /// </summary>
        private string _openDate;
        private string _imageUrl;
        /// <summary>
        /// Flag-like columns such as this one and WillShipInternationally are text, so the report's
        /// value is kept verbatim and never turned into a bool.
        /// </summary>
        private string _itemIsMarketplace;
        /// <summary>
        /// Stored as a bare numeric code; nothing in this class maps it to names or checks its
        /// range.
        /// </summary>
        private int _productIdType;
        private string _zshopShippingFee;
        private string _itemNote;
        private int _itemCondition;
        private string _zshopCategory1;
        private string _zshopBrowsePath;
        private string _zshopStorefrontFeature;
        /// <summary>
        /// The three ASIN columns are separate fields read from their own positions, so a listing
        /// with fewer ASINs keeps whatever text its later columns hold.
        /// </summary>
        private string _asin1;
        private string _asin2;
        private string _asin3;
        private string _willShipInternationally;
        private string _expeditedShipping;
        private string _zshopBoldface;
        /// <summary>
        /// Text rather than int, so identifiers with leading zeros or letters survive intact,
        /// unlike the numeric columns.
        /// </summary>
        private string _productId;
        private string _bidForFeaturedPlacement;
        private string _addDelete;
        /// <summary>
        /// Read from column 25, so it goes through the same int conversion as Quantity.
        /// </summary>
        private int _pendingQuantity;
        private string _fulfillmentChannel;
        private string _optionalPaymentTypeExclusion;
        private string _status;

        /// <summary>
        /// Each property reads and writes its field directly; the map finds them through lambda
        /// expressions, so renaming a property means changing the map too.
        /// </summary>
        public string ItemName { get => _itemName; set => _itemName = value; }
        public string ItemDescription { get => _itemDescription; set => _itemDescription = value; }
        public string ListingId { get => _listingId; set => _listingId = value; }
        public string SellerSku { get => _sellerSku; set => _sellerSku = value; }
        public double Price { get => _price; set => _price = value; }
        public int Quantity { get => _quantity; set => _quantity = value; }
        public string OpenDate { get => _openDate; set => _openDate = value; }
        public string ImageUrl { get => _imageUrl; set => _imageUrl = value; }
        public string ItemIsMarketplace { get => _itemIsMarketplace; set => _itemIsMarketplace = value; }
        public int ProductIdType { get => _productIdType; set => _productIdType = value; }
        public string ZshopShippingFee { get => _zshopShippingFee; set => _zshopShippingFee = value; }
        public string ItemNote { get => _itemNote; set => _itemNote = value; }
        public int ItemCondition { get => _itemCondition; set => _itemCondition = value; }
        public string ZshopCategory1 { get => _zshopCategory1; set => _zshopCategory1 = value; }
        public string ZshopBrowsePath { get => _zshopBrowsePath; set => _zshopBrowsePath = value; }
        public string ZshopStorefrontFeature { get => _zshopStorefrontFeature; set => _zshopStorefrontFeature = value; }
        public string Asin1 { get => _asin1; set => _asin1 = value; }
        public string Asin2 { get => _asin2; set => _asin2 = value; }
        public string Asin3 { get => _asin3; set => _asin3 = value; }
        public string WillShipInternationally { get => _willShipInternationally; set => _willShipInternationally = value; }
        public string ExpeditedShipping { get => _expeditedShipping; set => _expeditedShipping = value; }
        public string ZshopBoldface { get => _zshopBoldface; set => _zshopBoldface = value; }
        public string ProductId { get => _productId; set => _productId = value; }
        public string BidForFeaturedPlacement { get => _bidForFeaturedPlacement; set => _bidForFeaturedPlacement = value; }
        public string AddDelete { get => _addDelete; set => _addDelete = value; }
        public int PendingQuantity { get => _pendingQuantity; set => _pendingQuantity = value; }
        public string FulfillmentChannel { get => _fulfillmentChannel; set => _fulfillmentChannel = value; }
        public string OptionalPaymentTypeExclusion { get => _optionalPaymentTypeExclusion; set => _optionalPaymentTypeExclusion = value; }
        /// <summary>
        /// Status is the last property the map binds, at index 28.
        /// </summary>
        public string Status { get => _status; set => _status = value; }
    }
}
