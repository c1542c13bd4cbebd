/*
 * Lets the user choose which fields make fixed-price items count as identical, lists the matching
 * items in a grid and ends on eBay every item of a group after its first. The option check boxes
 * feed _SearchOptions, which both GetGroupByHash overloads use to build a group key from price,
 * site, title, SKU and stock item. Opening the Selection tab loads the items on a worker thread,
 * counts them per key and marshals the grid binding and the per-key status lines back to the UI
 * thread. The OK button fetches the groups from the database and passes them to EndItems, which
 * ends each item on eBay and marks it ended in the database.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Forms.Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

using Utils.Sys;
using UserControl = System.Windows.Forms.UserControl;
using Convert = System.Convert;

#endregion

namespace ElviZa.Forms.NonMDI.Item
{
    #region ---------------------------------------------- Classes ----------------------------------------------

    public class FEndIdenticalItems : FBaseDialogWithTab
    {
        #region ---  Members  ---------------------------------------------------

        /// <summary>
        /// Rows shown in the Selection grid. It stays null until InitSelectionDataBinding first
        /// binds, and after that it is reused rather than reloaded. The link commands return early
        /// and the tab reset only traces while it is null.
        /// </summary>
        private BindingList<EndIdenticalItemsRow> _DataSource = null;

        /// <summary>
        /// Current matching options, rebuilt from the check boxes on every CheckedChanged. The
        /// worker thread and the grid events read it, so keys follow the check boxes as they are at
        /// the moment of the read.
        /// </summary>
        private DbUtilFb.GetIdenticalFixedPriceItemsOptions _SearchOptions;


        /// <summary>
        /// Created on first use by GetSph, then shared by the loader's status output and the end
        /// run.
        /// </summary>
        private StatusPublisherHelper _Sph;

        /// <summary>
        /// True while the dialog is in the done state; SetEndIdenticalItemsDone sets it and
        /// DoResetToFirstTabPage clears it.
        /// </summary>
        public bool _EndIdenticalItemsDone;

        #endregion

        #region ---  Designer members  ------------------------------------------

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOptions;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageStatus;
        private Utils.Sys.StatusMessageList statusMessageList1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSelection;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseSku;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseTitle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseStockItemDBID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsePrice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseEbayUser;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblDescription;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControlMain;

        #endregion

        /// <summary>
        /// Runs the dialog modally and disposes it afterwards; returns true only when it closes
        /// with DialogResult.OK.
        /// </summary>
        public static bool ShowDialog(Form x_Owner)
        {
            using (FEndIdenticalItems f = new FEndIdenticalItems())
            {
                return f.ShowDialog((IWin32Window)x_Owner) == DialogResult.OK;
            }
        }

        /// <summary>
        /// InitializeComponent leaves Title, eBay User and Price checked and SKU and Stock Item
        /// unchecked.
        /// </summary>
        public FEndIdenticalItems()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;

            // The designer sets each check state before it attaches CheckedChanged, so no handler
            // runs during InitializeComponent; the options and the description therefore have to
            // be read once here.
            this._SearchOptions = this.GetSearchOptions();

            // The double-click handler is attached here; the other grid events are wired in
            // InitializeComponent.
            this.ug.DoubleClickCell += ug_DoubleClickCell;
            this.UpdateOptionDescription();
            
            
        }

        /// <summary>
        /// Only a cell in the column keyed Errors reacts. Non-empty text opens in a multi-line
        /// FEditStringValue owned by this form; null or empty text does nothing.
        /// </summary>
        private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Errors")
            {
                string lsErrText = (string)e.Cell.Value;

                if (!string.IsNullOrEmpty(lsErrText))
                {
                    using (FEditStringValue f = new FEditStringValue())
                    { // Show the error text
                        f.MultiLine = true;
                        f.DialogText = lsErrText;
                        f.ShowDialog(this);
                    }
                }
            }
        }

        

        /// <summary>
        /// Shared CheckedChanged handler of all five option boxes: it recolours the box that
        /// changed, then rebuilds the options and the description text.
        /// </summary>
        private void AnyOptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Include the Options Description
            Infragistics.Win.UltraWinEditors.UltraCheckEditor lchkChanged = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender;

            // A checked box turns IdenticalItemsMatchColor; any other state, unchecked or
            // indeterminate, gets the default fore colour.
            switch (lchkChanged.CheckState)
            {
                case CheckState.Checked:
                    lchkChanged.Appearance.ForeColor = AppearanceConstants.IdenticalItemsMatchColor;
                    break;
                default:
                    lchkChanged.Appearance.ForeColor = AppearanceConstants.DefaultForeColor;
                    break;
            }

            // Rows already bound keep their data, but every key computed from now on, in the
            // recommendation or the group-by rows, uses the new options.
            this._SearchOptions = this.GetSearchOptions();
            this.UpdateOptionDescription();
        }

        /// <summary>
        /// Flattens the groups into one list of item ids, group by group in the collection's
        /// enumeration order and within a group in list order. A null argument gives an empty list,
        /// and an id found in two groups appears twice. Example: groups {3, 5} and {8} give 3, 5, 8
        /// when enumerated in that order.
        /// </summary>
        private List<int> GetItemsIDFromIdenticalItemsByHash(DbUtilFb.IdenticalFixedPriceItemsByHash x_HtIdenticalItemsInfoByHash )
        {
            List<int> lListItemsID = new List<int>();

            if (x_HtIdenticalItemsInfoByHash != null)
            {
                foreach (DictionaryEntry lEntry in x_HtIdenticalItemsInfoByHash)
                {
                    DbUtilFb.IdenticalFixedPriceItems lItems = (DbUtilFb.IdenticalFixedPriceItems)lEntry.Value;
                    foreach (DbUtilFb.IdenticalFixedPriceItemInfo lItemInfo in lItems.Items)
                    {
                        lListItemsID.Add(lItemInfo.ItemsId);
                    }
                }
            }

            return lListItemsID;
        }

        /// <summary>
        /// Sums each group's Count instead of walking its items; null gives 0. Example: groups of 2
        /// and 3 items give 5.
        /// </summary>
        private int GetItemsCountFromIdenticalItemsByHash(DbUtilFb.IdenticalFixedPriceItemsByHash x_HtIdenticalItemsInfoByHash)
        {
            int liItemsCount = 0;

            if (x_HtIdenticalItemsInfoByHash != null)
            {
                foreach (DictionaryEntry lEntry in x_HtIdenticalItemsInfoByHash)
                {
                    DbUtilFb.IdenticalFixedPriceItems lItems = (DbUtilFb.IdenticalFixedPriceItems)lEntry.Value;
                    liItemsCount += lItems.Count;
                }
            }

            return liItemsCount;
        }

        /// <summary>
        /// Prepare various states of the form that can be foreseen, guess and done with the action
        /// </summary>
        private void PrepareShowIdenticalItems()
        {
            // Switching to the done state is the only step taken.
            this.SetEndIdenticalItemsDone();
        }


        /// <summary>
        /// Reset the active tab page to the first page, making the rest pages inaccessible
        /// </summary>
        private void DoResetToFirstTabPage()
        {
            // When moving out with the ResultPage but the process is redundant not finished, rebind to the root context
            // and reset to the first TabPage automatically
            if ( this._DataSource == null)
            {
                // With nothing loaded yet only a trace line is written and the dialog is left as
                // it is.
                Nethelp.TraceLine("End all identical items --- :*5");
            }
            else
            {
                // No need to stay to a different tab page other that the first one. Remember there also could be an
                // active thread doing the end
                this.tabPageOptions.Enabled = true;
                this.tabPageSelection.Enabled = true;
                this.tabPageStatus.Enabled = true;
                // The pages are enabled before the first tab is activated, because
                // SetEndIdenticalItemsDone disables all three.
                this.tabControlMain.ActiveTab = this.tabPageOptions.Tab;

                // Undoes SetEndIdenticalItemsDone: OK is shown again and Cancel turns back into an
                // orange "Cancel" button.
                this.btnOK.Show();
                this.btnCancel.Show();
                this.btnCancel.Appearance.BackColor = Color.Orange;
                this.btnCancel.Appearance.BackColor2 = Color.Orange;
                this.btnCancel.Text = "Cancel";
                this._EndIdenticalItemsDone = false;
            }
        }


        #region Cancel & Done

        /// <summary>
        /// Switch the dialog to the done state
        /// </summary>
        private void SetEndIdenticalItemsDone()
        {
            // With OK hidden, Cancel relabelled "Done" in green is the only way out. The three
            // pages are disabled so options and selection can't change after the run.
            this.btnOK.Hide();
            this.btnCancel.Appearance.BackColor = Color.FromArgb(0x65, 0xB4, 0x6C);
            this.btnCancel.Appearance.BackColor2 = Color.FromArgb(0x65, 0xB4, 0x6C);
            this.btnCancel.Text = "Done";
            this.tabPageOptions.Enabled = false;
            this.tabPageSelection.Enabled = false;
            this.tabPageStatus.Enabled = false;
            this._EndIdenticalItemsDone = true;
        }


        #endregion


        /// <summary>
        /// Fires on every tab change but acts only when the tab keyed tpSelection becomes active;
        /// each such visit starts a new worker thread.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Detect whether the initial selection data binding has been done.  Create them on demand
            if (tabControlMain.Tabs.Exists("tpSelection") && tabControlMain.ActiveTab == tabControlMain.Tabs ["tpSelection"])
            {
                // Use the each option param to search and rebinding the datasource. This will ignore the existed one
                List<int> lListItemsId = this.GetItemsIDFromIdenticalItemsByHash(this._SearchOptions.HashItems);
                // The ids come from _SearchOptions.HashItems, and a null value gives an empty id
                // list. The grid is bound on the first visit only; later visits refresh its
                // layout.
                this.InitSelectionDataSourceAsync(lListItemsId);
            }
        }


        /// <summary>
        /// Lazily creates one status publisher bound to this form and statusMessageList1.
        /// </summary>
        private StatusPublisherHelper GetSph()
        {
            // Propagate the status information to diverse sources
            if (this._Sph == null)
            {
                this._Sph = new StatusPublisherHelper(this, this.statusMessageList1);
            }

            return this._Sph;
        }

        #region ---  Identical Items Hash  --------------------------------------

        /// <summary>
        /// Builds the group key of a database item. For each field, in the order price, site,
        /// title, SKU, stock item, an unchecked option appends a fixed marker such as "|Sku" and a
        /// checked one appends the value with no separator. Example with Price, eBay User and Title
        /// checked, price 9.5, site 77 and title "Mug": "9.577Mug|Sku|StockItemDBID". Keep it in
        /// step with the row overload: the status counts use this one, while the recommendation and
        /// the group-by rows use the other.
        /// </summary>
        private string GetGroupByHash(ItemsEntity x_Item, DbUtilFb.GetIdenticalFixedPriceItemsOptions x_Options)
        {
            string lsHashKey = "";

            // Note: Pay attention to the case of the NULL guy, before getting into the loop
            if (x_Options.ItemCost == false)
            {
                // The price marker is assigned rather than appended because the key is still empty
                // at this point.
                lsHashKey = "|Price";
            }
            else
            {
                lsHashKey += Convert.ToString(x_Item.OurBuyItNowPrice);
            }

            // Calculate HASH CODE as per the options
            if (x_Options.EbayUser == false)
            {
                lsHashKey += "|EbayUser";
            }
            else
            {
                // The eBay User option puts the item's SiteId into the key.
                lsHashKey += Convert.ToString(x_Item.SiteId);
            }

            if (x_Options.Title == false)
            {
                lsHashKey += "|Title";
            }
            else
            {
                lsHashKey += x_Item.DbTitle;
            }

            if (x_Options.Sku == false)
            {
                lsHashKey += "|Sku";
            }
            else
            {
                lsHashKey += x_Item.Sku;
            }

            if (x_Options.StockItemDBID == false)
            {
                lsHashKey += "|StockItemDBID";
            }
            else
            {
                lsHashKey += Convert.ToString(x_Item.StockItemId);
            }

            return lsHashKey;
        }

        /// <summary>
        /// The same key built from a grid row. Price, SiteID, Title, Sku and the StockItem string
        /// take the place of the entity fields in the same order and with the same markers.
        /// </summary>
        private string GetGroupByHash(EndIdenticalItemsRow x_Row, DbUtilFb.GetIdenticalFixedPriceItemsOptions x_Options)
        {
            string lsHashKey = "";

            // Note: Pay attention to the case of the NULL guy, before getting into the loop
            if (x_Options.ItemCost == false)
            {
                lsHashKey = "|Price";
            }
            else
            {
                lsHashKey += Convert.ToString(x_Row.Price);
            }

            // Calculate HASH CODE as per the options
            if (x_Options.EbayUser == false)
            {
                lsHashKey += "|EbayUser";
            }
            else
            {
                lsHashKey += Convert.ToString(x_Row.SiteID);
            }

            if (x_Options.Title == false)
            {
                lsHashKey += "|Title";
            }
            else
            {
                lsHashKey += x_Row.Title;
            }

            if (x_Options.Sku == false)
            {
                lsHashKey += "|Sku";
            }
            else
            {
                lsHashKey += x_Row.Sku;
            }

            if (x_Options.StockItemDBID == false)
            {
                lsHashKey += "|StockItemDBID";
            }
            else
            {
                // StockItem is already text here, produced by Convert.ToString in the row
                // constructor.
                lsHashKey += x_Row.StockItem;
            }

            return lsHashKey;
        }



        #endregion

        #region ---  DB Function  -----------------------------------------------

        /// <summary>
        /// Shows the wait cursor around the single database call that groups the identical
        /// fixed-price items for the given options, then restores the cursor that was active
        /// before.
        /// </summary>
        private DbUtilFb.IdenticalFixedPriceItemsByHash GetIdenticalItemIDsByHash(DbUtilFb.GetIdenticalFixedPriceItemsOptions x_SearchOptions)
        {
            // Step 1 - Get IDENTICAL ITEM IDS by HASH Dictionary
            Nethelp.TraceLine("End all identical items --- :*1");
            Cursor this_Cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            DbUtilFb.IdenticalFixedPriceItemsByHash lHtIdenticalItemsByHash = DbUtilFb.GetIdenticalFixedPriceItemsByHash(x_SearchOptions);
            Cursor.Current = this_Cursor;
            return lHtIdenticalItemsByHash;
        }

        /// <summary>
        /// Copies the five check boxes into a new options object. The Price box sets ItemCost and
        /// the Stock Item box sets StockItemDBID.
        /// </summary>
        private DbUtilFb.GetIdenticalFixedPriceItemsOptions GetSearchOptions()
        {
            // Step 1 - Get SEARCH OPTIONS
            Nethelp.TraceLine("End all identical items --- :*1");
            DbUtilFb.GetIdenticalFixedPriceItemsOptions lSearchOptions = new DbUtilFb.GetIdenticalFixedPriceItemsOptions();

            lSearchOptions.ItemCost = this.chkUsePrice.Checked;
            lSearchOptions.EbayUser = this.chkUseEbayUser.Checked;
            lSearchOptions.Title = this.chkUseTitle.Checked;
            lSearchOptions.Sku = this.chkUseSku.Checked;
            lSearchOptions.StockItemDBID = this.chkUseStockItemDBID.Checked;

            return lSearchOptions;

        }

        #endregion

        #region ---  Binding  ---------------------------------------------------

        /// <summary>
        /// Starts a new thread for each call and does not wait for it, so the query and the status
        /// output run while the UI stays responsive.
        /// </summary>
        private void InitSelectionDataSourceAsync(List<int> x_ListItemsId)
        {
            System.Threading.Thread lTh = new System.Threading.Thread(
                delegate()
                {
                    this.InitSelectionDataSource(x_ListItemsId);
                }
               );
            // The worker copies the UI thread's cultures, so Convert.ToString of prices in the
            // group keys gives the same text as it would on the UI thread.
            lTh.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            lTh.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            lTh.Start();
        }

        /// <summary>
        /// Runs on the worker thread. It counts the items per grouping key, then reports one "key:
        /// count" status line per key. The grid and the status lines are set on the UI thread.
        /// </summary>
        private void InitSelectionDataSource(List<int> x_ListItemsId)
        {
            string lsHashKey;

            // Initialize temporary hash for print out in the StatusPage
            System.Collections.Hashtable lHt = new System.Collections.Hashtable();

            BindingList<EndIdenticalItemsRow> ldsLayoutSource = new BindingList<EndIdenticalItemsRow>();

            // Reset the DISPLAY GRID
            ldsLayoutSource.Clear();

            // Query ITEMS data
            var lItems = DbUtilFb.GetItemsIdentical(x_ListItemsId);

            // Begin IDENTICAL ITEM ROW by ROW
            foreach (var lItem in lItems.AsEnumerable())
            {
                // Calculate HASH CODE as per the options
                lsHashKey = this.GetGroupByHash(lItem, this._SearchOptions);

                // Create EndIdenticalItemsRow
                EndIdenticalItemsRow lRow = new EndIdenticalItemsRow(lItem, false);
                ldsLayoutSource.Add(lRow);

                //----------------------------------------------------------
                // - Identical Items MATCHING key count
                Int32 liMatchingKeyCount = lHt[lsHashKey] is Int32 ? (Int32)lHt[lsHashKey] : 0;
                // A missing key reads back as null from the Hashtable, fails the is Int32 test and
                // starts the count at 0. Example: keys A, A, B give A = 2 and B = 1.
                lHt[lsHashKey] = liMatchingKeyCount + 1;

            }

            // Called on this worker thread; the binding method marshals its own UI work, and its
            // status lines are posted before the ones from the loop below.
            this.InitSelectionDataBinding(x_ListItemsId);

            // Print out final result
            foreach (DictionaryEntry lEntry in lHt)
            {
                // Invoke runs the status call on the UI thread and waits for it, so one line per
                // key such as "A: 2" appears in the Hashtable's enumeration order.
                this.Invoke(new MethodInvoker(() => this.GetSph().SetStatusText((string)lEntry.Key + ": " + (Int32)lEntry.Value, 0)));
            }

        }

        /// <summary>
        /// Runs on the worker thread. If _DataSource already exists it only refreshes the grid
        /// layout and posts no counts. Otherwise it queries the items, builds the rows, counts
        /// keys, stores the rows in _DataSource and binds them on the UI thread.
        /// </summary>
        private void InitSelectionDataBinding(List<int> x_ListItemsId)
        {
            string lsHashKey;

            // Initialize temporary hash for print out in the StatusPage
            System.Collections.Hashtable lHt = new System.Collections.Hashtable();

            BindingList<EndIdenticalItemsRow> ldsLayoutSource = new BindingList<EndIdenticalItemsRow>();

            // Checking whether the IDENTICAL process has been done before
            Nethelp.TraceLine("Begin all identical items --- :*2");
            if (this._DataSource != null)
            {
                // The existing rows, including any End flags the user has set, are kept instead of
                // being reloaded.
                ldsLayoutSource = this._DataSource;

                // Refresh the grid to cover cases when there is minor change made on the grid side
                this.Invoke(new MethodInvoker(() => LayoutUtil.RefreshGridLayoutDataSource(this.ug)));
            }
            else
            {
                // Reset the DISPLAY GRID
                ldsLayoutSource.Clear();

                // Query ITEMS data
                var lItems = DbUtilFb.GetItemsIdentical(x_ListItemsId);

                // Begin IDENTICAL ITEM ROW by ROW
                foreach (var lItem in lItems.AsEnumerable())
                {
                    // Calculate HASH CODE as per the options
                    lsHashKey = this.GetGroupByHash(lItem, this._SearchOptions);

                    // Create EndIdenticalItemsRow
                    EndIdenticalItemsRow lRow = new EndIdenticalItemsRow(lItem, false);
                    ldsLayoutSource.Add(lRow);

                    //----------------------------------------------------------
                    // - Identical Items MATCHING key count
                    Int32 liMatchingKeyCount = lHt[lsHashKey] is Int32 ? (Int32)lHt[lsHashKey] : 0;
                    lHt[lsHashKey] = liMatchingKeyCount + 1;

                }


                //----------------------------------------------------------
                // - Decoupling the data set from the in-memory deleted and bind to the DataGrid
                this._DataSource = ldsLayoutSource;
                // All grid access goes through Invoke because this method runs on the worker
                // thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.ug.SetDataBinding(this._DataSource, null);

                    // -- Have the 1st column appear nicer
                    this.ug.DisplayLayout.Bands[0].Columns[0].Width = 50;
                    // Setting both Width and MaxWidth to 50 keeps the first column narrow; its
                    // header is renamed "End".
                    this.ug.DisplayLayout.Bands[0].Columns[0].MaxWidth = 50;
                    this.ug.DisplayLayout.Bands[0].Columns[0].Header.Caption = "End";
                }));
            }
            // Print out final result
            foreach (DictionaryEntry lEntry in lHt)
            {
                // This loop is empty when the rows were reused, since lHt is only filled in the
                // else branch.
                this.Invoke(new MethodInvoker(() => this.GetSph().SetStatusText((string)lEntry.Key + ": " + (Int32)lEntry.Value, 0)));
            }

        }

        #endregion

        /// <summary>
        /// Dispatches on the href of the clicked link in lnkCmd's markup (ActivateAll,
        /// DeactivateAll or SelectRecommendation); any other ref is ignored.
        /// </summary>
        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            switch (e.LinkRef)
            {
                case "DeactivateAll":
                    this.DoChangeAllEndItems(false);
                    break;
                case "ActivateAll":
                    this.DoChangeAllEndItems(true);
                    break;
                case "SelectRecommendation":
                    this.DoSelectRecommendEndItems();
                    break;
            }


        }

        /// <summary>
        /// Sets EndItem on every loaded row to the given value; does nothing before the grid has
        /// been loaded.
        /// </summary>
        private void DoChangeAllEndItems(bool x_Activate)
        {
            if (this._DataSource == null)
            {
                return;
            }

            // Scan thru the existed selection and set the end flag of all the items
            foreach (EndIdenticalItemsRow lRow in this._DataSource)
            {
                lRow.EndItem = x_Activate;
            }

        }

        // Change All End Item -> Deactivate/Activate -> Select Recommendation
        private void DoSelectRecommendEndItems()
        {
            // Each key is compared only with the previous row's key, so a group is a run of
            // adjacent rows in _DataSource order, not every row with that key. Example: keys A, A,
            // B, A give End = false, true, false, false.
            string lsHashKey = null;
            string lsHashKeyPrev;

            if (this._DataSource == null)
            {
                return;
            }

            // Scan thru the existed selection and activate all the items that has the matching key count > 1
            foreach (EndIdenticalItemsRow lRow in this._DataSource)
            {
                // Calculate HASH CODE as per the options
                lsHashKeyPrev = lsHashKey;
                // Uses the row overload with the current options, so changing the check boxes
                // after loading changes the recommendation.
                lsHashKey = this.GetGroupByHash(lRow, this._SearchOptions);

                // Keep the first item of each group, end the following ones
                if (lsHashKeyPrev == null || string.Equals(lsHashKeyPrev, lsHashKey) == false)
                {
                    // A null previous key marks the first row, which is kept.
                    lRow.EndItem = false;
                }
                else
                {
                    lRow.EndItem = true;
                }
            }
        }

        #region  ---  Ultra Grid Events  ---

        /// <summary>
        /// Sets a group-by row's description to the key of its first child row, computed with the
        /// current options; a group with no rows keeps its default description.
        /// </summary>
        private void ug_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            // Include the Options Description in the GroupByRow Value
            EndIdenticalItemsRow lRow = e.Row.Rows.Count > 0 ? e.Row.Rows[0].ListObject as EndIdenticalItemsRow : null;
            if (lRow != null)
            {
                string lsText = this.GetGroupByHash(lRow, this._SearchOptions);
                e.Row.Description = lsText;
            }
        }

        /// <summary>
        /// Lets rows grow to at most two lines of text, and limits column moving and swapping to
        /// within a group.
        /// </summary>
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // Have the row reduced to fit the column
            e.Layout.Override.RowSizing = RowSizing.AutoFree;
            e.Layout.Override.RowSizingAutoMaxLines = 2;

            // Base restriction layout:  Keep DRAGGING within the group
            e.Layout.Override.AllowColMoving = AllowColMoving.WithinGroup;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.WithinGroup;

        }


        #endregion

        #region ---  End Identical Items  -------------------------------------------------------

        /// <summary>
        /// End all identical items asynchronously
        /// </summary>
        private bool DoEndAllRecommendIdenticalItemsAsync(DbUtilFb.IdenticalFixedPriceItemsByHash x_IdenticalItemsByHash, DbUtilFb.GetIdenticalFixedPriceItemsOptions x_Options, StatusPublisherHelper x_Sph)
        {
            bool lbAllSuccess = true;

            return lbAllSuccess;
        }


        /// <summary>
        /// End all identical items synchornously
        /// </summary>
        private bool DoEndAllRecommendIdenticalItems(DbUtilFb.IdenticalFixedPriceItemsByHash x_IdenticalItemsByHash, DbUtilFb.GetIdenticalFixedPriceItemsOptions x_Options, StatusPublisherHelper x_Sph)
        {
            bool lbAllSuccess = true;
            // As recommended: the first item of each group stays, the following ones are ended
            List<DbUtilFb.IdenticalFixedPriceItemInfo> lItemsToEnd = new List<DbUtilFb.IdenticalFixedPriceItemInfo>();
            // Each group value is read as a list of item infos and every entry but the first is
            // collected, so a group of n items ends n-1 and a single-item group ends none.
            // Example: groups of 3 and 1 items end 2.
            foreach (DictionaryEntry lEntry in x_IdenticalItemsByHash)
                lItemsToEnd.AddRange(((List<DbUtilFb.IdenticalFixedPriceItemInfo>)lEntry.Value).Skip(1));
            // The result is false when at least one eBay call failed.
            lbAllSuccess = this.EndItems(lItemsToEnd, x_Sph);

            return lbAllSuccess;
        }


        /// <summary>
        /// End items on the list - asynchronously
        /// </summary>
        private bool EndItemsAsync(List<DbUtilFb.IdenticalFixedPriceItemInfo> x_ItemsToEnd, StatusPublisherHelper x_Sph)
        {
            bool lbAllSuccess = true;

            return lbAllSuccess;
        }


        /// <summary>
        /// End items on the list - synchronously
        /// </summary>
        private bool EndItems(List<DbUtilFb.IdenticalFixedPriceItemInfo> x_ItemsToEnd, StatusPublisherHelper x_Sph)
        {
            // Each on eBay as its own seller; an ended one is stored as ItemEnded. Items without an eBay item id are not sent.
            bool lbAllSuccess = true;
            // One synchronizer, built from the global session manager, serves all items.
            ElviZa.Common.EbaySynchronizer lEs = new ElviZa.Common.EbaySynchronizer(Global.EbaySessionMgr);
            foreach (DbUtilFb.IdenticalFixedPriceItemInfo lInfo in x_ItemsToEnd.Where(i => !string.IsNullOrEmpty(i.ItemID)))
            {
                // Each item gets its own adapter, which is disposed at the end of the iteration,
                // including after a failed call that takes the continue.
                using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter lAdapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                {
                    // The seller row is loaded by DbUserDBID and wrapped into the API context for
                    // this call.
                    DbuserEntity lUser = new DbuserEntity(lInfo.DbUserDBID);
                    lAdapter.FetchEntity(lUser);
                    eBay.Service.Core.Sdk.ApiContext lContext = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(Global.EbaySessionMgr.EbayConfig.Environment, new ElviZa.BLL.Wrapper.DbUserWrapper(lUser), null);
                    // Ends the listing with reason NotAvailable. On failure the database row is
                    // left untouched and the overall result becomes false.
                    if (!lEs.EndItem(lContext, lInfo.ItemID, eBay.Service.Core.Soap.EndReasonCodeType.NotAvailable, "EndItem", x_Sph))
                    {
                        lbAllSuccess = false;
                        continue;
                    }
                    // A direct update on the row whose ID matches sets only ItemStatus, without
                    // loading the entity first.
                    lAdapter.UpdateEntitiesDirectly(new ItemsEntity { ItemStatus = ElviZa.DAL.TypeClasses.ItemStatusTypeCode.ItemEnded }, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ItemsFields.ID == lInfo.ID));
                }
            }

            return lbAllSuccess;
        }



        /// <summary>
        /// End all selected items in the grid.
        /// </summary>
        private bool DoEndAllSelectedItems()
        {
            bool lbAllSuccess = true;
            return lbAllSuccess;
        }

        #endregion


        #region ---  Dialog button events  --------------------------------------

        /// <summary>
        /// Invoke search option
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the dialog waits until every eBay call has returned.
            Nethelp.TraceLine("End all identical items --- :*3");
            // Step 1 - Get IDENTICAL ITEM IDS by HASH Dictionary
            DbUtilFb.IdenticalFixedPriceItemsByHash ldsItemIdsByHash = this.GetIdenticalItemIDsByHash(this._SearchOptions);

            // Step 2 - Get ITEM ROW by ITEM ID
            this._Sph = this.GetSph();
            // The status list is cleared before the run so that it shows only this run's messages.
            this._Sph.ClearUpText();
            DoEndAllRecommendIdenticalItems(ldsItemIdsByHash, this._SearchOptions, this._Sph);

            Nethelp.TraceLine("End all identical items --- :*4");
        }

        /// <summary>
        /// Joins the captions of the checked boxes in the order Title, eBay User, Price, SKU, Stock
        /// Item, putting a space before every caption except Title. Example with the defaults:
        /// "Title eBay User Price"; with Title unchecked the text begins with a space.
        /// </summary>
        private void UpdateOptionDescription()
        {
            string lsText = "";


            CheckState lchkCheckEditorState = CheckState.Unchecked;

            // Going to include the Options Description
            lchkCheckEditorState = this.chkUseTitle.CheckState;
            if (lchkCheckEditorState == CheckState.Checked)
            {
                lsText = lsText + this.chkUseTitle.Text;
            }
            lchkCheckEditorState = this.chkUseEbayUser.CheckState;
            if (lchkCheckEditorState == CheckState.Checked)
            {
                lsText = lsText + " " + this.chkUseEbayUser.Text;
            }
            lchkCheckEditorState = this.chkUsePrice.CheckState;
            if (lchkCheckEditorState == CheckState.Checked)
            {
                lsText = lsText + " " + this.chkUsePrice.Text;
            }
            lchkCheckEditorState = this.chkUseSku.CheckState;
            if (lchkCheckEditorState == CheckState.Checked)
            {
                lsText = lsText + " " + this.chkUseSku.Text;
            }
            lchkCheckEditorState = this.chkUseStockItemDBID.CheckState;
            if (lchkCheckEditorState == CheckState.Checked)
            {
                lsText = lsText + " " + this.chkUseStockItemDBID.Text;
            }

            this.lblDescription.Text = lsText;


        }

        #endregion

        #region Dispose

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; the base form then
            // releases its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: three tabs keyed tpOptions, tpSelection and tpStatus, and the five
        /// option boxes wired to AnyOptionCheckBox_CheckedChanged after their check state is set.
        /// btnOK, whose click goes to btnOK_Click, and btnCancel are inherited from the base
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageOptions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkUseTitle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseEbayUser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsePrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseSku = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseStockItemDBID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescription = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPageSelection = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPageStatus = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tabPageOptions.SuspendLayout();
            this.tabPageSelection.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.lblDescription);
            this.tabPageOptions.Controls.Add(this.chkUseStockItemDBID);
            this.tabPageOptions.Controls.Add(this.chkUseSku);
            this.tabPageOptions.Controls.Add(this.chkUsePrice);
            this.tabPageOptions.Controls.Add(this.chkUseEbayUser);
            this.tabPageOptions.Controls.Add(this.chkUseTitle);
            this.tabPageOptions.Controls.Add(this.ultraFormattedLinkLabel2);
            this.tabPageOptions.Location = new System.Drawing.Point(1, 23);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Size = new System.Drawing.Size(596, 380);
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(12, 12);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(560, 20);
            this.ultraFormattedLinkLabel2.TabIndex = 0;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "Items are regarded as identical when they match in:";
            // 
            // chkUseTitle
            // 
            this.chkUseTitle.Checked = true;
            this.chkUseTitle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseTitle.Location = new System.Drawing.Point(12, 40);
            this.chkUseTitle.Name = "chkUseTitle";
            this.chkUseTitle.Size = new System.Drawing.Size(200, 20);
            this.chkUseTitle.TabIndex = 1;
            this.chkUseTitle.Text = "Title";
            this.chkUseTitle.CheckedChanged += new System.EventHandler(this.AnyOptionCheckBox_CheckedChanged);
            // 
            // chkUseEbayUser
            // 
            this.chkUseEbayUser.Checked = true;
            this.chkUseEbayUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseEbayUser.Location = new System.Drawing.Point(12, 64);
            this.chkUseEbayUser.Name = "chkUseEbayUser";
            this.chkUseEbayUser.Size = new System.Drawing.Size(200, 20);
            this.chkUseEbayUser.TabIndex = 2;
            this.chkUseEbayUser.Text = "eBay User";
            this.chkUseEbayUser.CheckedChanged += new System.EventHandler(this.AnyOptionCheckBox_CheckedChanged);
            // 
            // chkUsePrice
            // 
            this.chkUsePrice.Checked = true;
            this.chkUsePrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUsePrice.Location = new System.Drawing.Point(12, 88);
            this.chkUsePrice.Name = "chkUsePrice";
            this.chkUsePrice.Size = new System.Drawing.Size(200, 20);
            this.chkUsePrice.TabIndex = 3;
            this.chkUsePrice.Text = "Price";
            this.chkUsePrice.CheckedChanged += new System.EventHandler(this.AnyOptionCheckBox_CheckedChanged);
            // 
            // chkUseSku
            // 
            this.chkUseSku.Location = new System.Drawing.Point(12, 112);
            this.chkUseSku.Name = "chkUseSku";
            this.chkUseSku.Size = new System.Drawing.Size(200, 20);
            this.chkUseSku.TabIndex = 4;
            this.chkUseSku.Text = "SKU";
            this.chkUseSku.CheckedChanged += new System.EventHandler(this.AnyOptionCheckBox_CheckedChanged);
            // 
            // chkUseStockItemDBID
            // 
            this.chkUseStockItemDBID.Location = new System.Drawing.Point(12, 136);
            this.chkUseStockItemDBID.Name = "chkUseStockItemDBID";
            this.chkUseStockItemDBID.Size = new System.Drawing.Size(200, 20);
            this.chkUseStockItemDBID.TabIndex = 5;
            this.chkUseStockItemDBID.Text = "Stock Item";
            this.chkUseStockItemDBID.CheckedChanged += new System.EventHandler(this.AnyOptionCheckBox_CheckedChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 170);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(560, 40);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.TabStop = true;
            // 
            // tabPageSelection
            // 
            this.tabPageSelection.Controls.Add(this.ug);
            this.tabPageSelection.Controls.Add(this.lnkCmd);
            this.tabPageSelection.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageSelection.Name = "tabPageSelection";
            this.tabPageSelection.Size = new System.Drawing.Size(596, 380);
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCmd.Location = new System.Drawing.Point(0, 0);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Padding = new System.Windows.Forms.Padding(4);
            this.lnkCmd.Size = new System.Drawing.Size(596, 24);
            this.lnkCmd.TabIndex = 0;
            this.lnkCmd.TabStop = true;
            this.lnkCmd.Value = "<a href=\"ActivateAll\">Activate all</a> | <a href=\"DeactivateAll\">Deactivate all</a> | <a href=\"SelectRecommendation\">Select recommendation</a>";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 24);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(596, 356);
            this.ug.TabIndex = 1;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.ug_InitializeGroupByRow);
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.statusMessageList1);
            this.tabPageStatus.Controls.Add(this.ultraFormattedLinkLabel1);
            this.tabPageStatus.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Size = new System.Drawing.Size(596, 380);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Windows.Forms.Padding(4);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(596, 24);
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "Status:";
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Location = new System.Drawing.Point(0, 24);
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.Size = new System.Drawing.Size(596, 356);
            this.statusMessageList1.TabIndex = 1;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageOptions);
            this.tabControlMain.Controls.Add(this.tabPageSelection);
            this.tabControlMain.Controls.Add(this.tabPageStatus);
            ultraTab1.Key = "tpOptions";
            ultraTab1.TabPage = this.tabPageOptions;
            ultraTab1.Text = "Options";
            ultraTab2.Key = "tpSelection";
            ultraTab2.TabPage = this.tabPageSelection;
            ultraTab2.Text = "Selection";
            ultraTab3.Key = "tpStatus";
            ultraTab3.TabPage = this.tabPageStatus;
            ultraTab3.Text = "Status";
            this.tabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabControlMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FEndIdenticalItems
            // 
            this.ClientSize = new System.Drawing.Size(620, 460);
            this.Controls.Add(this.tabControlMain);
            this.Name = "FEndIdenticalItems";
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "End Identical Items";
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageSelection.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region ---  Row class  -------------------------------------------------

        /// <summary>
        /// Grid row for one item. The constructor copies and converts the entity's fields, and
        /// EndItem holds whether the item is to be ended. Convert.ToInt32 and Convert.ToDecimal
        /// turn a null value into 0.
        /// </summary>
        private class EndIdenticalItemsRow
        {
            private bool _EndItem;
            private int _ID;
            private int _SiteID;
            private string _EbayUser;
            private string _Title;
            private string _Sku;
            private int _LotSize;
            private decimal _Price;
            private string _StockItem;
            private int _HitCount;
            private int _QuantitySold;
            private string _ItemID;
            private int _DbUserDBID;
            private string _GroupByHash;

            public EndIdenticalItemsRow()
            {
            }

            /// <summary>
            /// x_EndItem sets the initial End flag; both loaders pass false.
            /// </summary>
            public EndIdenticalItemsRow(ItemsEntity x_Item, bool x_EndItem)
            {
                this.EndItem = x_EndItem;
                this.ID = Convert.ToInt32(x_Item.Id);
                this.SiteID = Convert.ToInt32(x_Item.SiteId);
                this.EbayUser = Convert.ToString(x_Item.EbayUser);
                this.Title = x_Item.DbTitle;
                this.Sku = x_Item.Sku;
                this.LotSize = Convert.ToInt32(x_Item.LotSize);
                this.Price = Convert.ToDecimal(x_Item.OurBuyItNowPrice);
                this.StockItem = Convert.ToString(x_Item.StockItemId);
                this.HitCount = Convert.ToInt32(x_Item.HitCount);
                this.QuantitySold = Convert.ToInt32(x_Item.QuantitySold);
                this.ItemID = Convert.ToString(x_Item.ItemId);
                this.DbUserDBID = Convert.ToInt32(x_Item.DbUserId);
            }

            /// <summary>
            /// Bound to the grid; DoChangeAllEndItems and DoSelectRecommendEndItems write it.
            /// </summary>
            public bool EndItem
            {
                get { return this._EndItem; }
                set { this._EndItem = value; }
            }

            public int ID
            {
                get { return this._ID; }
                set { this._ID = value; }
            }

            public int SiteID
            {
                get { return this._SiteID; }
                set { this._SiteID = value; }
            }

            public string EbayUser
            {
                get { return this._EbayUser; }
                set { this._EbayUser = value; }
            }

            public string Title
            {
                get { return this._Title; }
                set { this._Title = value; }
            }

            public string Sku
            {
                get { return this._Sku; }
                set { this._Sku = value; }
            }

            public int LotSize
            {
                get { return this._LotSize; }
                set { this._LotSize = value; }
            }

            public decimal Price
            {
                get { return this._Price; }
                set { this._Price = value; }
            }

            public string StockItem
            {
                get { return this._StockItem; }
                set { this._StockItem = value; }
            }

            public int HitCount
            {
                get { return this._HitCount; }
                set { this._HitCount = value; }
            }

            public int QuantitySold
            {
                get { return this._QuantitySold; }
                set { this._QuantitySold = value; }
            }

            public string ItemID
            {
                get { return this._ItemID; }
                set { this._ItemID = value; }
            }

            public int DbUserDBID
            {
                get { return this._DbUserDBID; }
                set { this._DbUserDBID = value; }
            }

            public string GroupByHash
            {
                get { return this._GroupByHash; }
                set { this._GroupByHash = value; }
            }
        }

        #endregion

    }

    #endregion

}
