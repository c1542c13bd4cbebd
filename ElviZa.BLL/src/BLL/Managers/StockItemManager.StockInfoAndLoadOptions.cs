/*
 * Defines two plain data holders for stock items. StockInfo carries one item's stock count, its
 * number of active items and two flags; its constructor fills them, its setters can change them
 * later, and ToString formats them as text. LoadStockItemOptions is a set of public switches
 * naming which parts of a stock item to load. Its constructor overloads set longer and longer runs
 * of those flags, and leave the rest false or null.
 */
using System.Collections.Generic;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using eBay.Service.Util;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinGrid;
using static ElviZa.BLL.Managers.StockItemManager;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Plain data holder for an item's stock and listing state.
    /// </summary>
    public class StockInfo
    {
        private int _StockItemDBID;
        private int _Stock;
        private int _ActiveItems;
        private bool _IsActive;
        private bool _ListOnEbay;

        /// <summary>
        /// Takes every value at once, and checks none of them, so negative stock or counts are
        /// stored as given.
        /// </summary>
        public StockInfo(int x_StockItemDBID, int x_Stock, int x_ActiveItems, bool x_IsActive, bool x_ListOnEbay) {
            this._StockItemDBID = x_StockItemDBID;
            this._Stock = x_Stock;
            this._ActiveItems = x_ActiveItems;
            this._IsActive = x_IsActive;
            this._ListOnEbay = x_ListOnEbay;
        }

        public int StockItemDBID {
            get {
                return this._StockItemDBID;
            }
            set {
                this._StockItemDBID = value;
            }
        }

        public int Stock {
            get {
                return this._Stock;
            }
            set {
                this._Stock = value;
            }
        }

        /// <summary>
        /// ActiveItems and Stock are independent counts; nothing keeps one within the other.
        /// </summary>
        public int ActiveItems {
            get {
                return this._ActiveItems;
            }
            set {
                this._ActiveItems = value;
            }
        }

        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                this._IsActive = value;
            }
        }

        public bool ListOnEbay {
            get {
                return _ListOnEbay;
            }
            set {
                _ListOnEbay = value;
            }
        }

        /// <summary>
        /// Builds name:value pairs inside braces, each pair but the last followed by a comma and
        /// CRLF. For example, ActiveItems 2, Stock 5, StockItemDBID 7, IsActive true and ListOnEbay
        /// false give {ActiveItems:2, then Stock:5, StockItemDBID:7, IsActive:True and
        /// ListOnEbay:False}. Booleans print capitalized.
        /// </summary>
        public override string ToString() {
            return "{" +
                "ActiveItems:" + _ActiveItems + ", " + "\r\n" +
                "Stock:" + _Stock + ", " + "\r\n" +
                "StockItemDBID:" + _StockItemDBID + ", " + "\r\n" +
                "IsActive:" + _IsActive + ", " + "\r\n" +
                "ListOnEbay:" + _ListOnEbay +
            "}";
        }
    }

    // helper class to inform about wich parts of a stock item we will load
    public class LoadStockItemOptions
    {
        public bool LoadDetails;
        public bool LoadIdentifiers;
        public bool LoadImages;
        public bool LoadImageMappings;
        /// <summary>
        /// No constructor sets this list or LoadShopConnectors, so both stay null unless assigned
        /// directly.
        /// </summary>
        public List<int> LoadDetails_DetailsSiteIDs;    // contains the ebay detail sites, we want to load all languages for
        public List<int> LoadShopConnectors;
        public bool LoadManufacturer;
        public bool LoadAlternateData;
        public bool LoadStockItemParts;
        public bool LoadSupplierMappings;
        /// <summary>
        /// No constructor sets LoadParents either, so it is true only when assigned after
        /// construction.
        /// </summary>
        public bool LoadParents;

        /// <summary>
        /// Every flag false, both lists null.
        /// </summary>
        public LoadStockItemOptions() {
        }

        /// <summary>
        /// Each overload below sets one more flag than the one before, in the order Details,
        /// Identifiers, Images, ImageMappings, Manufacturer; any flag it does not take stays false.
        /// </summary>
        public LoadStockItemOptions(bool x_bLoadDetails) {
            this.LoadDetails = x_bLoadDetails;
        }

        public LoadStockItemOptions(bool x_LoadDetails, bool x_bLoadIdentifiers) {
            this.LoadDetails = x_LoadDetails;
            this.LoadIdentifiers = x_bLoadIdentifiers;
        }

        public LoadStockItemOptions(bool x_LoadDetails, bool x_bLoadIdentifiers, bool x_LoadImages) {
            this.LoadDetails = x_LoadDetails;
            this.LoadIdentifiers = x_bLoadIdentifiers;
            this.LoadImages = x_LoadImages;
        }

        public LoadStockItemOptions(bool x_LoadDetails, bool x_bLoadIdentifiers, bool x_LoadImages, bool x_LoadImageMappings) {
            this.LoadDetails = x_LoadDetails;
            this.LoadIdentifiers = x_bLoadIdentifiers;
            this.LoadImages = x_LoadImages;
            this.LoadImageMappings = x_LoadImageMappings;
        }
        public LoadStockItemOptions(bool x_LoadDetails, bool x_bLoadIdentifiers, bool x_LoadImages, bool x_LoadImageMappings, bool x_LoadManufacturer) {
            this.LoadDetails = x_LoadDetails;
            this.LoadIdentifiers = x_bLoadIdentifiers;
            this.LoadImages = x_LoadImages;
            this.LoadImageMappings = x_LoadImageMappings;
            this.LoadManufacturer = x_LoadManufacturer;
        }

        /// <summary>
        /// StockItemParts and SupplierMappings default to false, so six arguments are enough; for
        /// example (true, false, true, false, false, true) sets only LoadDetails, LoadImages and
        /// LoadAlternateData.
        /// </summary>
        public LoadStockItemOptions(bool x_LoadDetails, bool x_bLoadIdentifiers, bool x_LoadImages, bool x_LoadImageMappings, bool x_LoadManufacturer, bool x_LoadAlternateData, bool x_LoadStockItemParts = false, bool x_LoadSupplierMappings = false) {
            this.LoadDetails = x_LoadDetails;
            this.LoadIdentifiers = x_bLoadIdentifiers;
            this.LoadImages = x_LoadImages;
            this.LoadImageMappings = x_LoadImageMappings;
            this.LoadManufacturer = x_LoadManufacturer;
            this.LoadAlternateData = x_LoadAlternateData;
            this.LoadStockItemParts = x_LoadStockItemParts;
            this.LoadSupplierMappings = x_LoadSupplierMappings;
        }

    }
}
