using System;
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The options under the names and flag sets ElviZa's StockItemImportOptionsEditor reads and
    /// writes: each one stands for this class's switches of the same meaning.
    /// </summary>
    public partial class StockItemImportOptions
    {
        /// <summary>
        /// The inverse of SkipRowsWithoutRefCode (the editor's skip box stores its inverse here).
        /// </summary>
        [XmlIgnore]
        public bool ImportStockItemsWithoutRefCode
        {
            get { return SkipRowsWithoutRefCode == false; }
            set { SkipRowsWithoutRefCode = value == false; }
        }

        public bool UpdateAllStockPricesWithHighestStockPrice
        {
            get; set;
        }

        /// <summary>
        /// The inverse of KeepExistingPictures.
        /// </summary>
        [XmlIgnore]
        public bool AutomaticallyResetImageIfSourceChanged
        {
            get { return KeepExistingPictures == false; }
            set { KeepExistingPictures = value == false; }
        }

        /// <summary>
        /// UpdatePictures and KeepExistingPictures as flags.
        /// </summary>
        [XmlIgnore]
        public ImageDataType UpdatablePictureEntryTypes
        {
            get
            {
                var types = ImageDataType.None;
                if (UpdatePictures)
                    types |= ImageDataType.SetImage;
                if (KeepExistingPictures)
                    types |= ImageDataType.KeepImage;
                return types;
            }
            set
            {
                UpdatePictures = (value & ImageDataType.SetImage) != ImageDataType.None;
                KeepExistingPictures = (value & ImageDataType.KeepImage) != ImageDataType.None;
            }
        }

        /// <summary>
        /// UpdateCostPrices, UpdateCommonStockItemData, UpdateSalePrices and UpdateStock as flags.
        /// </summary>
        [XmlIgnore]
        public PriceDataType UpdatablePriceEntry
        {
            get
            {
                var types = PriceDataType.None;
                if (UpdateCostPrices)
                    types |= PriceDataType.SetBuyPrice;
                if (UpdateCommonStockItemData)
                    types |= PriceDataType.ResetPriceEntryIfStockItemChangedForEbayArticles;
                if (UpdateSalePrices)
                    types |= PriceDataType.SetStartPrice;
                if (UpdateStock)
                    types |= PriceDataType.SetAmount;
                return types;
            }
            set
            {
                UpdateCostPrices = (value & PriceDataType.SetBuyPrice) != PriceDataType.None;
                UpdateCommonStockItemData = (value & PriceDataType.ResetPriceEntryIfStockItemChangedForEbayArticles) != PriceDataType.None;
                UpdateSalePrices = (value & PriceDataType.SetStartPrice) != PriceDataType.None;
                UpdateStock = (value & PriceDataType.SetAmount) != PriceDataType.None;
            }
        }
    }
}

namespace ElviZa.Config
{
    /// <summary>
    /// The picture switches of the stock item import (StockItemImportOptions.UpdatablePictureEntryTypes).
    /// </summary>
    [Flags]
    public enum ImageDataType
    {
        None = 0,
        SetImage = 1,
        KeepImage = 2
    }

    /// <summary>
    /// The price and stock switches of the stock item import (StockItemImportOptions.UpdatablePriceEntry).
    /// </summary>
    [Flags]
    public enum PriceDataType
    {
        None = 0,
        SetBuyPrice = 1,
        ResetPriceEntryIfStockItemChangedForEbayArticles = 2,
        SetStartPrice = 4,
        SetAmount = 8
    }
}

namespace ElviZa.Config
{
    public partial class EbaySiteItemCollection
    {
        /// <summary>
        /// The site whose eBay id (EbayId) is x_Id; null when the collection holds none.
        /// Its caller is ElviZa's StockItemImportOptionsEditor.
        /// </summary>
        public EbaySiteItem GetById(int x_Id)
        {
            foreach (EbaySiteItem site in this)
            {
                if (site.EbayId == x_Id)
                    return site;
            }
            return null;
        }
    }
}
