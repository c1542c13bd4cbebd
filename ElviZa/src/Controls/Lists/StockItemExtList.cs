/*
 * Hosts one UltraGrid that fills the control, with nested classes holding column key strings for
 * stock item and item data plus four further keys. ItemReviseInfo is a property bag of IDs,
 * quantities, SKU, site code, variation flags and error text. The constructor runs
 * InitializeComponent, which builds the grid, attaches its layout, double-click and key handlers,
 * and hooks the control's Load event. Public members take lists of stock item IDs with filter
 * flags, return lists of ItemReviseInfo, and accept status updates for one item or for a list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AuctionStudio.Misc;
using AuctionStudio.UI;
using AuctionStudio.Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using AuctionStudio.Misc.Ebay;
using eBay.Service.Core.Soap;
using eBay.Service.Call;
using ElviZa.Config.Data;
using AuctionStudio.UI.Lists;

namespace ElviZa.Controls.Lists
{
    public partial class StockItemExtList : UserControl
    {

        /// <summary>
        /// Each value spells its constant's name. Renaming a constant therefore leaves the key
        /// string unchanged, and the string has to be edited on its own to rename a column.
        /// </summary>
        public class StockItemColumns
        {
            public const string ID = "ID";
            public const string EnvID = "EnvID";
            public const string Title = "Title";
            public const string RefCode = "RefCode";
            public const string ManufacturerItemRefCode = "ManufacturerItemRefCode";
            public const string EAN = "EAN";
            public const string Active = "Active";
            public const string ListOnEbay = "ListOnEbay";
            public const string CostPrice = "CostPrice";
            public const string SalesPrice = "SalesPrice";
            public const string CurrencyCode = "CurrencyCode";
            public const string DateCreated = "DateCreated";
            public const string Flag = "Flag";
            public const string Stock = "Stock";

            /// <summary>
            /// Mehrwertsteuer in Prozent
            /// </summary>
            public const string VatPercent = "VatPercent";

            public const string ActiveListedItems = "ActiveListedItems";
            public const string Relation1 = "Relation1";
        }

        /// <summary>
        /// This is kept apart from StockItemColumns because both classes define ID and Title with
        /// identical values. The class used tells which table's column a key refers to, not the
        /// string itself.
        /// </summary>
        public class ItemColumns
        {
            public const string ID = "ID";

            public const string EnvironmentID = "EnvironmentID";

            public const string SiteID = "SiteID";

            public const string StockItemDBID = "StockItemDBID";

            public const string Title = "Title";

            public const string StartPrice = "StartPrice";

            public const string BuyItNowPrice = "BuyItNowPrice";

            public const string ListingTypeBasevalue = "ListingTypeBasevalue";

            public const string CurrencyBasevalue = "CurrencyBasevalue";

            public const string DbItemStatus = "DbItemStatus";

            public const string ItemID = "ItemID";

            public const string Quantity = "Quantity";

            public const string QuantitySold = "QuantitySold";

            public const string QuantityAvailable = "QuantityAvailable";

            public const string DbUserId = "DbUserId";

            public const string EndTime = "EndTime";

            public const string DurationBasevalue = "DurationBasevalue";

            public const string VariationsCount = "VariationsCount";

            public const string VariationDBID = "VariationDBID";

            public const string Sku = "Sku";
        }

        /// <summary>
        /// These are four more column keys: three new-value fields and an error text. None of them
        /// repeats a key from ItemColumns or StockItemColumns.
        /// </summary>
        public class ItemColumnsUnbound
        {
            public const string NewQuantity = "NewQuantity";
            public const string NewStartPrice = "NewStartPrice";
            public const string NewBinPrice = "NewBinPrice";
            public const string Error = "Error";
        }

        /// <summary>
        /// The class has only auto-properties and no logic. Until a caller sets them, ints are 0,
        /// bools are false, the strings and NewQuantity are null, and SiteCode holds the enum's
        /// zero value.
        /// </summary>
        public class ItemReviseInfo
        {


            /// <summary>
            /// Die DB-ID des eBay-Items
            /// </summary>
            /// <value>The item DBID.</value>
            public int ItemDBID { get; set; }

            /// <summary>
            /// Gibt die verfügbare Menge des eBay-Items an
            /// </summary>
            /// <value>The available quantity.</value>
            public int AvailableQuantity { get; set; }


            /// <summary>
            /// Gibt die Menge der verkauften Artikel an.
            /// </summary>
            /// <value>The quantity sold.</value>
            public int QuantitySold { get; set; }

            /// <summary>
            /// Gibt die neue verfügbare Menge des eBay-Items an
            /// </summary>
            /// <value>The available quantity.</value>
            public int NewAvailableQuantity { get; set; }

            /// <summary>
            /// Gibt die Menge der aktualisierten Items an.
            /// </summary>
            /// <value>The quantity.</value>
            public int? NewQuantity { get; set; }

            public int DbUserId { get; set; }

            public String ItemID { get; set; }

            public String Sku { get; set; }

            public bool HasVariations { get; set; }

            /// <summary>
            /// This is set apart from HasVariations. Nothing in the class stops both flags from
            /// being true, or both false, at once.
            /// </summary>
            public bool IsVariation { get; set; }

            public String Error { get; set; }

            public SiteCodeType SiteCode { get; set; }

            /// <summary>
            /// This is a plain int, so a record that never gets a variation assigned carries 0 here
            /// rather than null.
            /// </summary>
            public int VariationDBID { get; set; }
        }

        private bool _bLimitToCurrentUser;

        private bool _bShowEditColumns;

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid ug;

        /// <summary>
        /// InitializeComponent creates ug and attaches the grid and Load handlers, so no member
        /// should use ug before this call.
        /// </summary>
        public StockItemExtList()
        {
            InitializeComponent();
        }

        private bool _ListExpanded;
        /// <summary>
        /// With no access modifier, this field is private like the fields declared with one.
        /// </summary>
        System.Data.DataSet _dsStockItem;

        
        private void ug_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void ug_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {

        }

        private void ug_AfterExitEditMode(object sender, System.EventArgs e)
        {

        }

        private void ug_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }


        private void StockItemExtList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The default of true for the last parameter is compiled into each calling site. Changing
        /// it here therefore reaches callers only once they are rebuilt. Init2 takes the same five
        /// parameters, none of them optional.
        /// </summary>
        public void Init(List<int> x_StockItemsDBIDs, bool x_FilterNewItems, bool x_FilterActiveItems, bool x_FilterEndedItems, bool x_ExcludeAssignedVariationParents = true)
        {
        }

        private void Init2(List<int> x_StockItemsDBIDs, bool x_FilterNewItems, bool x_FilterActiveItems, bool x_FilterEndedItems, bool x_ExcludeAssignedVariationParents)
        {
        }

        #region Daten auswerten


        private void BindData(System.Data.DataSet ds)
        {
        }

        public void ExpandAll()
        {
        }

        #endregion

        #region Daten laden

        /// <summary>
        /// This takes the same list and filter flags as Init2. The stock item, item and variation
        /// table loaders each take a RelationPredicateBucket filter together with the ID list.
        /// </summary>
        private DataSet LoadDataSet(List<int> x_StockItemsDBIDs, bool x_FilterNewItems, bool x_FilterActiveItems, bool x_FilterEndedItems, bool x_ExcludeAssignedVariationParents)
        {
            return null;
        }



        private DataTable LoadStockItemTable(RelationPredicateBucket x_Filter, List<int> x_StockItemDBIDs)
        {
            return null;
        }

        private static object ConvertIntToObj(int value)
        {
            return null;
        }



        private DataTable LoadItemTable(RelationPredicateBucket x_Filter, List<int> x_StockItemDBIDs)
        {
            return null;
        }

        private DataTable LoadItemVariationTable(RelationPredicateBucket x_Filter, List<int> x_StockItemDBIDs)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// DefaultValue only tells the Windows Forms designer which value needs no serialization;
        /// it does not set the property. Because this getter returns true against a default of
        /// false, the designer writes the value out.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowEditColumns
        {
            get => true;
            set
            {
            }
        }

        /// <summary>
        /// Here the attribute and the getter both give true, so the designer treats the property as
        /// unchanged and writes nothing for it.
        /// </summary>
        [DefaultValue(true)]
        public bool LimitToCurrentUser
        {
            get => true;
            set
            {
            }
        }

        public void RebindList()
        {
        }

        public List<ItemReviseInfo> GetItemReviseInfo()
        {
            return null;
        }

        /// <summary>
        /// There are three overloads: one item with an updated flag and an error text, one item
        /// alone, or a list of items. Each takes x_OnlyUpdateDataSource as well.
        /// </summary>
        public void UpdateItemStatus(ItemReviseInfo x_ItemInfo, bool x_Updated, string x_Error, bool x_OnlyUpdateDataSource)
        {

        }

        public void UpdateItemStatus(ItemReviseInfo x_ItemInfos, bool x_OnlyUpdateDataSource)
        {

        }

        public void UpdateItemStatus(List<ItemReviseInfo> x_ItemInfos, bool x_OnlyUpdateDataSource)
        {

        }

        /// <summary>
        /// UpdateRow is overloaded for a grid row and for a DataRow, so one ItemReviseInfo can be
        /// paired with either kind of row.
        /// </summary>
        private void UpdateRow(ItemReviseInfo info, UltraGridRow foundrow)
        {
        }

        private void UpdateRow(ItemReviseInfo info, DataRow foundrow)
        {
        }

        /// <summary>
        /// Rows are looked up by item ID together with a variant SKU, not by a single key.
        /// </summary>
        private UltraGridRow FindRow(string x_ItemID, string x_VariantSku)
        {
            return null;
        }

        /// <summary>
        /// This takes an upper bound on the quantity and a flag for whether stock of zero is
        /// included. The two helpers that follow each take a RowsCollection.
        /// </summary>
        public void SuggestQuantities(int x_MaxQuantity, bool x_InsertZeroStock)
        {

        }

        private void ResetNewQuantityFields(RowsCollection x_Rows)
        {

        }

        private void SetNewQuantitiyFieldsToZero(RowsCollection x_Rows)
        {

        }

        /// <summary>
        /// components is always created in InitializeComponent here, and base.Dispose runs whether
        /// or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is docked to fill the whole control. Exactly four grid events
        /// (InitializeLayout, DoubleClickCell, DoubleClickRow, KeyDown) and the control's Load
        /// event are attached here, between SuspendLayout and ResumeLayout(false), so no layout
        /// pass runs while they are set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Name = "ug";
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
            this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
            this.ug.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ug_KeyDown);
            this.Controls.Add(this.ug);
            this.Name = "StockItemExtList";
            this.Load += new System.EventHandler(this.StockItemExtList_Load);
            this.ResumeLayout(false);
        }
    }
}
