/*
 * Lists a stock item's quantity per stock location in an editable grid, with a search box that
 * reloads the rows through BackgroundQueryManager. StockChangeCache keeps the first loaded
 * quantities as a baseline and records the shown quantities before each reload. After loading, the
 * difference per location is added back onto the fresh rows, so edits survive a new search. Init
 * resets the cache and loads by the item's primary key, and only the quantity column can be
 * edited. Save compares the grid total with the baseline total and, if the user cancels the
 * warning, puts every row back to its baseline quantity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Lists {
    public class StockItemQuantityAndStockDepotList : UserControl {
        #region Inner classes

        private class Cols {
            public const string Name = "Name";
        }

        /// <summary>
        /// One location's quantity: Stock is the value loaded at Init, and StockOld is the value
        /// last written back. Example: Stock 10, StockOld 7 gives StockChange -3, meaning a
        /// decrease of 3 still has to be re-applied to a reloaded row.
        /// </summary>
        private class StockChangeCacheItem {
            public StockChangeCacheItem(int x_StockDBID, string x_StockName, int x_StockLocationDBID,
                string x_StockLocationName, int x_Stock, int x_StockOld, bool x_StockIsNotAvaiableForSale) {
                StockDBID = x_StockDBID;
                StockName = x_StockName;
                StockLocationDBID = x_StockLocationDBID;
                StockLocationName = x_StockLocationName;
                Stock = x_Stock;
                StockOld = x_StockOld;
                StockIsNotAvailableForSale = x_StockIsNotAvaiableForSale;
            }

            public int StockDBID { get; private set; }

            public int StockLocationDBID { get; private set; }

            public string StockLocationName { get; private set; }

            public int Stock { get; private set; }

            public int StockOld { get; set; }

            public string StockName { get; private set; }

            public bool StockIsNotAvailableForSale { get; }

            public int StockChange {
                get { return StockOld - Stock; }
            }
        }

        /// <summary>
        /// Per-location baseline keyed by stock location ID. Init fills it once, UpdateCache writes
        /// the grid's quantities into StockOld, and ApplyCachedStockChanges adds StockOld minus
        /// Stock onto reloaded rows. Reset clears it, so the next load becomes the new baseline.
        /// </summary>
        private class StockChangeCache {
            private Dictionary<int, StockChangeCacheItem> _Cache;

            /// <summary>
            /// Sum of all loaded quantities, while DbTotalAvailableStock counts only locations that
            /// allow sale. Example: 5 at a for-sale location and 3 at a no-sale location give 8 and
            /// 5.
            /// </summary>
            public int DbTotalStock { get; private set; }

            public int DbTotalAvailableStock { get; private set; }

            /// <summary>
            /// False until Init and again after Reset. LoadContent uses it to fill the cache only
            /// on the first load.
            /// </summary>
            public bool InitDone { get; private set; }

            public IEnumerable<StockChangeCacheItem> All {
                get { return _Cache.Values; }
            }

            /// <summary>
            /// False after a Reset, and also false right after Init, because Stock and StockOld
            /// start out equal.
            /// </summary>
            public bool HasChanges {
                get { return _Cache != null && _Cache.Values.Any(itm => itm.StockOld != itm.Stock); }
            }

            /// <summary>
            /// Every row must hold parseable values in the location ID, item ID, quantity and
            /// NoSaleAllowed columns. Location IDs must be unique, or Dictionary.Add throws.
            /// </summary>
            public void Init(DataTable x_StockViewDataTable) {
                _Cache = new Dictionary<int, StockChangeCacheItem>();

                int total = 0;
                int totalAvailableStock = 0;
                foreach (DataRow row in x_StockViewDataTable.Rows) {
                    bool isNotAvaiableForSale = Boolean.Parse(row[StockLocationsFields.NoSaleAllowed.Name].ToString());
                    int numerictemp = Int32.Parse(row[StockLocationsFields.StockLocationID.Name].ToString());
                    // Stock and StockOld both start as the loaded quantity, so StockChange is 0.
                    var numeric = new StockChangeCacheItem(
                        Int32.Parse(row[StockItemStockLocationEntityView.Cols.StockItemDBID].ToString()),
                        row[StockItemStockLocationEntityView.Cols.StockItemName].ToString(),
                        Int32.Parse(row[StockLocationsFields.StockLocationID.Name].ToString()),
                        row[StockItemStockLocationEntityView.Cols.StockLocationName].ToString(),
                        Int32.Parse(row[StockItemsFields.QuantityInStock.Name].ToString()),
                        Int32.Parse(row[StockItemsFields.QuantityInStock.Name].ToString()), isNotAvaiableForSale);
                    _Cache.Add(numerictemp, numeric);
                    total += Int32.Parse(row[StockItemsFields.QuantityInStock.Name].ToString());
                    if (isNotAvaiableForSale == false)
                        totalAvailableStock += Int32.Parse(row[StockItemsFields.QuantityInStock.Name].ToString());
                }

                DbTotalStock = total;
                DbTotalAvailableStock = totalAvailableStock;
                InitDone = true;
            }

            /// <summary>
            /// Sums the quantity column of the shown table, over all rows or only over rows whose
            /// NoSaleAllowed is false. Example: rows of 5 (for sale) and 3 (not for sale) give 8
            /// with x_IncludeNotForSale and 5 without it. Field&lt;T&gt; requires those columns to
            /// be typed int and bool.
            /// </summary>
            public int GetCurrentTotalStock(DataTable x_CurrentView, bool x_IncludeNotForSale) {
                return x_CurrentView.AsEnumerable().Where(
                    r =>
                        x_IncludeNotForSale ||
                        r.Field<bool>(StockLocationsFields.NoSaleAllowed.Name) == false).Sum(
                    r => r.Field<int>( /* Don't handle dbnull case as quantityinstock must exist in StockItem! */
                        StockItemsFields.QuantityInStock.Name));
            }

            /// <summary>
            /// Copies each shown row's quantity into its location's StockOld. A row whose location
            /// is not cached throws KeyNotFoundException. The row-count check runs after the loop,
            /// so on a mismatch the matching entries are already updated when the exception is
            /// thrown.
            /// </summary>
            public void UpdateCache(DataTable x_CurrentView) {
                foreach (var row in x_CurrentView.AsEnumerable()) {
                    var itm = _Cache[row.Field<int>(StockLocationsFields.StockLocationID.Name)];
                    itm.StockOld = row.Field<int>(StockItemsFields.QuantityInStock.Name);
                }

                if (x_CurrentView.Rows.Count != _Cache.Count)
                    throw new Exception(
                        "List was sorted or modified like rows added or removed, can't update cache with modified structures");
            }

            /// <summary>
            /// Re-applies cached edits to a freshly loaded table. Cached for-sale locations missing
            /// from the table are appended with their cached values when x_AddMissing is true;
            /// otherwise the method throws. Missing no-sale locations are ignored.
            /// </summary>
            public void ApplyCachedStockChanges(DataTable x_CurrentView, bool x_AddMissing) {
                #region Check for rows missing from the grid but being included in the cache

                HashSet<int> listShownStockLocationDBIDs = new HashSet<int>(x_CurrentView.AsEnumerable()
                    .Select(r => r.Field<int>(StockItemStockLocationEntityView.Cols.StockLocationDBID)));
                List<StockChangeCacheItem> missingCachedItems =
                    _Cache.Values.Where(i => listShownStockLocationDBIDs.Contains(i.StockLocationDBID) == false &&
                                             i.StockIsNotAvailableForSale == false).ToList();
                foreach (StockChangeCacheItem cachedData in missingCachedItems) {
                    if (x_AddMissing) {
                        DataRow dtRow = x_CurrentView.NewRow();
                        dtRow[StockItemStockLocationEntityView.Cols.StockLocationDBID] = cachedData.StockLocationDBID;
                        dtRow[StockItemStockLocationEntityView.Cols.StockItemDBID] = cachedData.StockDBID;
                        dtRow[StockItemStockLocationEntityView.Cols.StockItemName] = cachedData.StockName;
                        dtRow[StockItemStockLocationEntityView.Cols.StockLocationName] = cachedData.StockLocationName;
                        dtRow[StockItemsFields.QuantityInStock.Name] = cachedData.Stock;
                        dtRow[StockItemsFields.QuantityInStockOld.Name] = cachedData.StockOld;
                        dtRow[StockLocationsFields.NoSaleAllowed.Name] = cachedData.StockIsNotAvailableForSale;
                        x_CurrentView.Rows.Add(dtRow);
                    }
                    else
                        throw new Exception(
                            "List's data missing rows that are included in the reset cache so that cache can't be applied");
                }

                #endregion

                // The cache keeps the change after applying, so HasChanges still reports it; each
                // reload records the shown quantities again before it is applied.
                foreach (DataRow row in x_CurrentView.Rows) {
                    StockChangeCacheItem cacheHit = _Cache[row.Field<int>(StockLocationsFields.StockLocationID.Name)];

                    // Example: cached Stock 10 and StockOld 7 give a change of -3, so a reloaded
                    // quantity of 10 becomes 7 and QuantityInStockOld becomes 7. An appended row
                    // starts at Stock, so it ends at StockOld.
                    int change = cacheHit.StockChange;
                    if (change != 0) {
                        row[StockItemsFields.QuantityInStock.Name] =
                            row.Field<int>(StockItemsFields.QuantityInStock.Name) + change;
                        row[StockItemsFields.QuantityInStockOld.Name] = cacheHit.StockOld;
                    }
                }
            }

            /// <summary>
            /// After Reset, HasChanges is false, and the next LoadContent takes the loaded table as
            /// the new baseline.
            /// </summary>
            public void Reset() {
                _Cache = null;
                DbTotalStock = 0;
                DbTotalAvailableStock = 0;
                InitDone = false;
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// The table currently bound to the grid. UpdateCache reads this object and
        /// ApplyCachedStockChanges modifies it.
        /// </summary>
        private DataTable _DataSource;
        private StockChangeCache _StockChangeCache = new StockChangeCache();
        /// <summary>
        /// Last search text acted on. Pressing Enter with unchanged text does nothing.
        /// </summary>
        private string _LastSearchText = "";

        private System.ComponentModel.IContainer components;
        private UltraGrid ug;
        private UltraTextEditor txtSearch;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        #endregion

        public StockItemQuantityAndStockDepotList() {
            InitializeComponent();
        }

        #region Properties

        public StockItemEntity CurrentStockItem { get; private set; }
        /// <summary>
        /// True until a table has been loaded for a stock item. After that, a search reloads only
        /// when its text matches the current item.
        /// </summary>
        private bool _ShouldReloadContent => _DataSource == null || CurrentStockItem == null;

        #endregion

        #region Event handlers

        /// <summary>
        /// Clicking a row tints every other row's quantity cell light green and clears the tint on
        /// rows of the clicked location. A click on a row without a location ID changes nothing.
        /// </summary>
        private void ug_ClickCell(object sender, ClickCellEventArgs e) {
            if (e.Cell.Row.Cells[StockLocationsFields.StockLocationID.Name].Value != DBNull.Value) {
                int selectedStockLocationId = Int32.Parse(e.Cell.Row.Cells[StockLocationsFields.StockLocationID.Name].Value.ToString());
                foreach (UltraGridRow gridRow in ug.DisplayLayout.Rows) {
                    if (gridRow.Cells[StockLocationsFields.StockLocationID.Name]
                        .Value.Equals(selectedStockLocationId)) {
                        gridRow.Cells[StockItemsFields.QuantityInStock.Name].Appearance.BackColor = Color.Transparent;
                    }
                    else {
                        gridRow.Cells[StockItemsFields.QuantityInStock.Name].Appearance.BackColor = Color.FromArgb(192, 255, 192);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on Enter, and only when the text differs from the last search. With an item
        /// loaded, it reloads only when the trimmed text matches the item's name as a
        /// case-insensitive substring, its number or its EAN; for example, name "Widget" and text
        /// "widg" reload. Otherwise nothing is loaded, but the text is still remembered, so
        /// pressing Enter again does nothing.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Enter) {
                if (_LastSearchText != txtSearch.Text) {
                    _LastSearchText = txtSearch.Text;
                    if (_ShouldReloadContent) {
                        // A null result means the load failed and its message was shown. The cache
                        // is applied only after a successful load.
                        if (LoadContentAsync(txtSearch.Text) != null)
                            _StockChangeCache.ApplyCachedStockChanges(_DataSource, true);
                    }
                    else {
                        if (CurrentStockItem.Name.ToUpper().Contains(txtSearch.Text.Trim().ToUpper()) ||
                            CurrentStockItem.Number == txtSearch.Text.Trim() ||
                            (string.IsNullOrEmpty(CurrentStockItem.EAN) == false &&
                             CurrentStockItem.EAN.Trim() == txtSearch.Text.Trim())) {
                            if (LoadContent(txtSearch.Text) != null)
                                _StockChangeCache.ApplyCachedStockChanges(_DataSource, true);
                        }
                    }

                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The clear button reloads with an empty search text and re-applies the cached edits. It
        /// does not clear txtSearch or _LastSearchText.
        /// </summary>
        private void txtSearch_EditorButtonClick(object sender, EditorButtonEventArgs e) {
            DataTable loaded;
            if (_ShouldReloadContent)
                loaded = LoadContentAsync("");
            else
                loaded = LoadContent("");

            if (loaded != null)
                _StockChangeCache.ApplyCachedStockChanges(_DataSource, true);
        }

        /// <summary>
        /// Invalid cell input is dropped silently: no error is raised, and the cell gets its
        /// previous value back.
        /// </summary>
        private void ug_CellDataError(object sender, CellDataErrorEventArgs e) {
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
        }

        /// <summary>
        /// Lets only digits, control keys such as Backspace, and '-' into the quantity column.
        /// Other keys are swallowed.
        /// </summary>
        private void ug_KeyPress(object sender, KeyPressEventArgs e) {
            if (ug.ActiveCell != null && ug.ActiveCell.Column.Key == StockItemsFields.QuantityInStock.Name &&
                char.IsDigit(e.KeyChar) == false && char.IsControl(e.KeyChar) == false && e.KeyChar != '-')
                e.Handled = true;
        }

        /// <summary>
        /// Puts the row's quantity cell into edit mode, whichever cell was double-clicked.
        /// </summary>
        private void ug_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            ug.ActiveCell = e.Row.Cells[StockItemsFields.QuantityInStock.Name];
            ug.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Rows cannot be added or deleted in the grid. This keeps the table's row count equal
            // to the cache size that UpdateCache checks.
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowDelete = DefaultableBoolean.False;

            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns) {
                if (column.Key == StockItemsFields.QuantityInStock.Name)
                    column.CellActivation = Activation.AllowEdit;
                else
                    column.CellActivation = Activation.NoEdit;
            }

            UpdateGui_UpdateSummaries(e.Layout);
        }

        #endregion

        /// <summary>
        /// Order matters: the cache is reset first, so this load becomes the new baseline. The
        /// search key is the item's primary key as text. If the load fails, _DataSource is cleared
        /// and one more attempt is made, and its result is not checked.
        /// </summary>
        public void Init(StockItemEntity x_StockItem) {
            _StockChangeCache.Reset();
            txtSearch.Text = "";
            CurrentStockItem = x_StockItem;
            if (LoadContent(x_StockItem.PrimaryKey.ToString()) == null) {
                _DataSource = null;
                LoadContent(x_StockItem.PrimaryKey.ToString());
            }
        }

        #region Load Data

        /// <summary>
        /// Runs LoadContent on the calling thread with the wait cursor shown. The finally block
        /// restores the previous cursor even if loading throws.
        /// </summary>
        private DataTable LoadContentAsync(string x_SearchText) {
            System.Windows.Forms.Cursor previousCursor = this.Cursor;
            try {
                this.Cursor = Cursors.WaitCursor;
                return LoadContent(x_SearchText);
            }
            finally {
                this.Cursor = previousCursor;
            }
        }

        private DataTable LoadContent(string x_SearchText) {
            // Commits the pending cell edit to the table and records it in the cache before the
            // table is replaced by the reload.
            ug.UpdateData();
            if (_DataSource != null && _StockChangeCache.InitDone)
                _StockChangeCache.UpdateCache(_DataSource);

            try {
                ug.BeginUpdate();

                // Returns null when LoadData throws, after showing the exception message, and the
                // grid keeps its previous table. A null table from LoadData is returned as is,
                // without rebinding, so callers treat it like a failure.
                DataTable dt;
                try {
                    Debug.WriteLine("Calling LoadData for [{0}]", x_SearchText);
                    dt = BackgroundQueryManager.Instance.LoadData(x_SearchText);
                }
                catch (Exception ex) {
                    Debug.WriteLine(ex);
                    MessageBox.Show(ex.Message);
                    return null;
                }

                if (dt != null) {
                    LoadContent(dt);
                }

                return dt;
            }
            finally {
                ug.EndUpdate();
            }
        }

        /// <summary>
        /// Binds the table. Only the first load after Reset fills the cache, so later loads keep
        /// the original baseline and rely on ApplyCachedStockChanges to carry the edits over.
        /// </summary>
        private void LoadContent(DataTable x_DataTable) {
            _DataSource = x_DataTable;

            ug.SetDataBinding(_DataSource, null);

            if (_StockChangeCache.InitDone == false)
                _StockChangeCache.Init(x_DataTable);
        }

        #endregion

        /// <summary>
        /// Returns early when the quantity column is not in the band. Summaries are cleared first,
        /// so repeated layout initializations do not stack sum rows.
        /// </summary>
        private void UpdateGui_UpdateSummaries(UltraGridLayout x_Layout) {
            UltraGridBand band = x_Layout.Bands[0];
            if (band.Columns.Exists(StockItemsFields.QuantityInStock.Name) == false)
                return;

            band.Summaries.Clear();
            band.Summaries.Add(SummaryType.Sum, band.Columns[StockItemsFields.QuantityInStock.Name]);
            x_Layout.Override.SummaryDisplayArea = SummaryDisplayAreas.Bottom;
        }

        /// <summary>
        /// Clearing the cache here makes HasChanges report false after disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            _StockChangeCache.Reset();

            if (disposing && (components != null)) {
                components.Dispose();
            }

            components = null;


            base.Dispose(disposing);
        }

        /// <summary>
        /// True when any location's last recorded quantity differs from its baseline. Grid edits
        /// are recorded only by UpdateCache, which runs before a reload, so an edit made since the
        /// last load is not reflected here.
        /// </summary>
        public bool HasChanges => _StockChangeCache.HasChanges;

        #region Save

        /// <summary>
        /// Warns when the total differs from the baseline. With a stock item, only for-sale
        /// locations are compared, and without one, all locations are. On Cancel, every shown row's
        /// quantity is set back to the cached Stock. Nothing is written to the database here.
        /// </summary>
        public void Save() {
            // Nullable, because whether a stock item is set decides which totals are compared.
            int? primaryKey = null;
            if (CurrentStockItem != null)
                primaryKey = CurrentStockItem.PrimaryKey;

            // Commits the active cell edit so the total includes it.
            ug.UpdateData();
            int total = _StockChangeCache.GetCurrentTotalStock(_DataSource, !primaryKey.HasValue);
            int dbTotal = primaryKey.HasValue ? _StockChangeCache.DbTotalAvailableStock : _StockChangeCache.DbTotalStock;

            // Example: a baseline available total of 20 and a grid total of 18 trigger the
            // warning. OK keeps the edited values.
            if (dbTotal != total) {
                DialogResult confirmWarnMsg = MessageBox.Show(
                    UserStringLibrary.Instance.GetTranslation("StockItem_ConfirmStockChangeWarningMessage",
                        UIUtil.GetCurrentLanguageIso()), "Achtung", MessageBoxButtons.OKCancel);

                // revert the changes if they were not confirmed
                if (confirmWarnMsg == DialogResult.Cancel)
                    foreach (DataRow row in _DataSource.Rows) {
                        // Each row is matched to its cache entry by location ID, and a row without
                        // an entry keeps its value.
                        int stockLocationId =
                            Int32.Parse(row[StockItemStockLocationEntityView.Cols.StockLocationDBID].ToString());
                        foreach (StockChangeCacheItem changeCacheItem in _StockChangeCache.All) {
                            if (changeCacheItem.StockLocationDBID == stockLocationId)
                                row[StockItemsFields.QuantityInStock.Name] = changeCacheItem.Stock;
                        }
                    }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// The search box's clear button raises txtSearch_EditorButtonClick, and Enter in the box
        /// raises txtSearch_KeyUp. The grid's layout, click, data-error, double-click and key
        /// events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 =
                new Infragistics.Win.UltraWinEditors.EditorButton("clear");
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.ug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 21);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(400, 279);
            this.ug.TabIndex = 1;
            this.ug.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
            this.ug.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ug_CellDataError);
            this.ug.DoubleClickRow +=
                new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
            this.ug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ug_KeyPress);
            // 
            // txtSearch
            // 
            editorButton1.Text = "X";
            this.txtSearch.ButtonsRight.Add(editorButton1);
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Location = new System.Drawing.Point(0, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(400, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.EditorButtonClick +=
                new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtSearch_EditorButtonClick);
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // StockItemQuantityAndStockDepotList
            // 
            this.Controls.Add(this.ug);
            this.Controls.Add(this.txtSearch);
            this.Name = "StockItemQuantityAndStockDepotList";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize) (this.ug)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
