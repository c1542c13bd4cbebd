/*
 * Shows one stock item's stock movement history in an Infragistics grid and lets the user read
 * each row's hint text in a separate viewer window. InitAsync passes the fetch to
 * LongRunningOperationHandler.Run. GetStockItemHistoryRowsForStockItemDBIDs asks the history
 * manager for the item's entries and turns each one into a StockItemHistoryRow whose Hint collects
 * the entry's details, one line each. DoDataBinding gives that list to the grid, and the grid's
 * InitializeLayout handler then sets column widths, captions and formats. The mouse handlers share
 * the Grouped toolbar tool's visibility and the single viewer kept in _fTextEditor. The selection
 * handler and the double-click handler both read the shared TextEditor's unsaved flag unless
 * CancelLoad has switched that check off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Utils.DataTypes;
using ElviZa.Data;
using ElviZa.Base.ObjectHelpers;
using ElviZa.BLL.Managers;
using ElviZa.UI;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Grid of stock-movement history for one stock item. Each row carries a Hint text built from
    /// the entry's details, which opens in a read-only viewer on double-click.
    /// </summary>
    public class StockItemHistoryList : UserControl
    {

        #region Class Definitions

        /// <summary>
        /// Each constant is used as a grid column key, so it has to equal the name under which the
        /// grid binds the matching StockItemHistoryRow property.
        /// </summary>
        public class Columns
        {
            public const string ColDate = "Date";
            public const string ColStockChange = "StockChange";
            public const string ColEntryType = "EntryType";
            public const string ColTransactionDBID = "TransactionDBID";
            public const string ColOrderDBID = "OrderDBID";
            public const string ColOrderNr = "OrderNr";
            public const string ColCostPriceGross = "CostPriceGross";
            public const string ColEbayUserDBID = "EbayUserDBID";
            public const string ColStockSkipped = "StockSkipped";
            public const string ColHasNotes = "HasNotes";
            public const string ColNotes = "Notes";
            public const string ColSupplierEBayUserDBID = "SupplierEBayUserDBID";

            /// <summary>
            /// The click handlers react only to cells in the Hint column, and its cell holds the
            /// text that AddHint builds.
            /// </summary>
            public const string ColHint = "Hint";
            public const string ColStockReserved = "StockReserved";
            public const string ColStockLocationCaption = "StockLocationCaption";
            public const string ColStockCaption = "StockCaption";
            public const string ColStockItemStock = "StockItemStock";
        }

        #endregion

        List<StockItemHistoryRow> _HistoryStockItems;
        /// <summary>
        /// Starts false. While it stays false, ugHistory_BeforeSelectChange and
        /// ugHistory_MouseDoubleClick consult TextEditor.Instance.DocumentHasChanged before going
        /// ahead.
        /// </summary>
        bool _PreventCheckTextEditorHasChanged;
        /// <summary>
        /// Holds the token of the latest InitAsync call. When an earlier call completes, its
        /// callbacks compare their own token with this field and drop their result or error if it
        /// has been replaced.
        /// </summary>
        CancelableObject _CancelObject;
        string _StockItemCurrencyCode;

        /// <summary>
        /// Always reads false and ignores assignments, so cost prices are always cleared and the
        /// currency format is never applied.
        /// </summary>
        bool _ShowCostPriceGrossColumn
        {
            get
            {
                return false;
            }
            set
            {

            }
        }

        /// <summary>
        /// The one viewer window. It is non-null from the first Hint double-click until its
        /// FormClosed handler clears it, and ugHistory_BeforeSelectChange blocks selection only
        /// while it is set.
        /// </summary>
        ElviZa.Forms.NonMDI.Edit.FTextEditor _fTextEditor;

        public StockItemHistoryList()
        {
          
            // Creates the grid and toolbar and wires the event handlers; no data is loaded until
            // InitAsync is called.
            InitializeComponent();
        }

        /// <summary>
        /// Turns off the unsaved-text check used in BeforeSelectChange and MouseDoubleClick; once
        /// set, nothing shown sets it back to false.
        /// </summary>
        public void CancelLoad()
        {
            _PreventCheckTextEditorHasChanged = true;
        }

        /// <summary>
        /// While the viewer exists, selection changes are blocked whenever the shared TextEditor
        /// reports unsaved changes.
        /// </summary>
        private void ugHistory_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // A cancel already set by another handler is left as it is; this check only ever sets
            // Cancel, taking its value from the editor's flag.
            if (e.Cancel == false && this._PreventCheckTextEditorHasChanged == false)
            {
                if (_fTextEditor != null)
                {
                    // Cancel takes the flag's value, so a selection change goes through again as
                    // soon as the editor reports no unsaved changes.
                    e.Cancel = TextEditor.Instance.DocumentHasChanged;
                }
            }
        }

        #region Data Loading
        /// <summary>
        /// Loads in the background with a fresh cancel token each time; errors are shown to the
        /// user and the grid keeps its old data.
        /// </summary>
        public void InitAsync(int x_StockItemDBID)
        {
            // Each call replaces the token, so the outcome of an earlier, slower call is ignored
            // when it arrives.
            _CancelObject = new CancelableObject();
            // The callbacks need this local copy. They compare this call's token with the field's
            // value at completion, and reading the field inside the lambdas instead would always
            // match.
            CancelableObject x_CancelObject = _CancelObject;

            // Pairs the token with the stock item id for Run. The work lambda does not use it and
            // reads x_StockItemDBID from the closure.
            LongRunningOperationArgument x_CancelOperationArgument = new LongRunningOperationArgument(_CancelObject, x_StockItemDBID);

            // Run gets the work (fetching rows), a result callback that binds them, an error
            // callback that shows the error text in a message box, and the argument. Both
            // callbacks do something only while this call is still the latest. Example:
            // InitAsync(1) then InitAsync(2); if the fetch for 1 finishes last, its rows are not
            // bound and its error is not shown.
            LongRunningOperationHandler.Run(this, x_Argument => GetStockItemHistoryRowsForStockItemDBIDs(x_StockItemDBID), x_Result => { if (x_CancelObject == _CancelObject) DoDataBinding(x_Result); }, x_Error => { if (x_CancelObject == _CancelObject) MessageBox.Show(this, Convert.ToString(x_Error)); }, x_CancelOperationArgument);
        }

        /// <summary>
        /// The permission result is discarded because the setter of _ShowCostPriceGrossColumn
        /// ignores it.
        /// </summary>
        private void Init(int x_StockItemDBID)
        {
            // Asks for the STOCK_ITEM_HISTORY_SHOW_COST right and passes the stock item id as the
            // entity being asked about.
            _ShowCostPriceGrossColumn = ElviZa.Base.Authentication.SecurityContext.Current.HasEmployeeAccessToLocation(DAL.SecurityFunctionConstants.STOCK_ITEM_HISTORY_SHOW_COST, x_StockItemDBID);

            // Unlike InitAsync, this fetches and binds on the calling thread and does no token
            // check.
            DoDataBinding(GetStockItemHistoryRowsForStockItemDBIDs(x_StockItemDBID));
        }

        private void DoDataBinding(List<StockItemHistoryRow> x_DataSource)
        {
            // The list is bound as it is; binding a new source makes the grid run
            // ugHistory_InitializeLayout, where the columns get their captions and formats.
            ugHistory.DataSource = x_DataSource;
           
        }

        /// <summary>
        /// Turns every history entry of the item into a row. Stock-movement entries get
        /// before/after/delta hints, purchase entries get only the description, and document
        /// entries get hints only when ResultingStock is set.
        /// </summary>
        private List<StockItemHistoryRow> GetStockItemHistoryRowsForStockItemDBIDs(int x_StockItemDBID)
        {
            // The history query takes a list of ids, and this list holds only the one stock item.
            EntityNumberCollection x_StockItemDBIDs = new EntityNumberCollection();

            x_StockItemDBIDs.Add(x_StockItemDBID);

            Hashtable x_Filter = new Hashtable();
            // Cost prices are always requested, so the fetch never excludes the cost columns;
            // whether each row keeps its cost price is decided in the loop below.
            x_Filter.Add(HistoryProvider.KEY_RETURN_COST_HISTORY, true);

            // The extension method returns one HistoryEntity per STOCKITEMHISTORY row of the item,
            // sorted by date, oldest first.
            HistoryCollection x_Result = Global.EbaySessionMgr.HistoryMgr.GetHistoryOfAllStockItems(x_StockItemDBIDs, x_Filter);

            List<StockItemHistoryRow> x_StockItemHistoryRows = new List<StockItemHistoryRow>();

            foreach (HistoryEntity x_History in x_Result.AsEnumerable())
            {
                // The row's constructor gets the entry, and the hints are appended to the row
                // afterwards.
                StockItemHistoryRow x_HistoryRow = new StockItemHistoryRow(x_History);

                x_StockItemHistoryRows.Add(x_HistoryRow);

                // The full description always comes first in the hint, ahead of the type-specific
                // details.
                x_HistoryRow.AddHint(x_History.DescriptionFull);

                // TransactionCostPriceGross stores null as 0, so this sets the row's
                // CostPriceGross to 0.
                if (_ShowCostPriceGrossColumn == false)
                {
                    x_HistoryRow.TransactionCostPriceGross = null;
                }

                // Type is a short holding a TypeOfChange value. Entries read from STOCKITEMHISTORY
                // rows always report StockMovement, so they take the first case.
                switch ((HistoryManager.TypeOfChange)x_History.Type)
                {
                    case HistoryManager.TypeOfChange.StockMovement:

                      
                        // A null field gives no line. Here the skip count is passed to Translate
                        // as an argument, while the document branch adds it as a separate caption
                        // and value.
                        if (x_History.StockSkipped.HasValue == true)
                        {
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockMovementSkipIndicator", x_History.StockSkipped));
                        }

                        // StockStateBefore is derived from NewStockState, so without a new state
                        // neither side is known and the line is left out.
                        if (x_History.NewStockState.HasValue == true)
                        {
                            // Entries from STOCKITEMHISTORY rows always report the defined-move
                            // type, so for them the delta form is used.
                            if (x_History.StockMovementType == (int)HistoryEntity.StockMovementApperanceType.StockChangeInDefinedMove)
                            {
                                // Defined moves also show the delta, with a missing side counted
                                // as 0. Example: before 12, new 9 gives "12 → 9 (Δ -3)".
                                x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockState"), String.Format("{0} → {1} (\u0394 {2})",x_History.StockStateBefore, x_History.NewStockState, (x_History.NewStockState ?? 0) - (x_History.StockStateBefore ?? 0)));
                            }
                            else
                            {
                                x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockState"), String.Format("{0} → {1}", x_History.StockStateBefore, x_History.NewStockState));
                            }
                        }

                        // StockReserved reads a null field as 0, so for these entries the reserved
                        // line appears only when the reservation is nonzero. Because
                        // StockReservedDelta returns the same value, the first number is always 0:
                        // reserved 4 shows "0 → 4 (Δ 4)".
                        if (x_History.StockReserved != 0)
                        {                       
                            // The previous value is derived as current minus delta. Example:
                            // reserved 5, delta 2 gives "3 → 5 (Δ 2)". A value of 0 skips the
                            // hint, but a null does not.
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockReserved"), String.Format("{0} → {1} (\u0394 {2})", x_History.StockReserved - x_History.StockReservedDelta, x_History.StockReserved, x_History.StockReservedDelta));
                        }

                        // StockPotential and its delta are always 0 for these entries, so no
                        // potential line is added.
                        if (x_History.StockPotential != 0)
                        {

                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockPotential"), String.Format("{0} → {1} (\u0394 {2})", x_History.StockPotential - x_History.StockPotentialDelta, x_History.StockPotential, x_History.StockPotentialDelta));
                        }

                        // ResultingStock equals NewStockState. A null value passes this test,
                        // because null != 0 is true, and then adds the caption followed by an
                        // empty value.
                        if (x_History.ResultingStock != 0)
                        {
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockResult"), x_History.ResultingStock.ToString());
                        }

                        // Shows the raw change once more, on its own line, even though the stock
                        // state line above already contains it as the delta.
                        if (x_History.StockChange.HasValue == true)
                        {
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockChange"), x_History.StockChange.ToString());
                        }

                        // DeletionFlag is 0 for these entries, so Convert.ToBoolean gives false
                        // and no deletion line is added.
                        if (Convert.ToBoolean(x_History.DeletionFlag) == true)
                        {
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("HistoryDeletionIndicator"), "");
                        }

                        // ParentHistoryDBID is null for these entries, so no parent line is added.
                        if (x_History.ParentHistoryDBID.HasValue == true)
                        {
                            x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("ParentDocumentHistoryDBID"), x_History.ParentHistoryDBID.ToString());
                        }

                        // Only the stock-movement branch copies ResultingStock and StockSkipped
                        // into the row's columns; StockChange is added to the hint only.
                        x_HistoryRow.ResultingStock = x_History.ResultingStock;
                        // A missing skip count is stored as 0 in the row's column.
                        x_HistoryRow.StockSkipped = x_History.StockSkipped ?? 0;

                        break;

                    // Purchase entries keep only the description hint and none of the stock
                    // columns.
                    case HistoryManager.TypeOfChange.StockItemPurchaseCreated:
                    case HistoryManager.TypeOfChange.StockItemPurchaseRevoked:
                        break;

                    // Handles any other change type. Only document entries with a resulting stock
                    // get details; all other entries keep just the description line.
                    default:
                        {
                            if (x_History.EntryType == DAL.EntityType.DocumentEntity)
                            {
                                if (x_History.ResultingStock.HasValue == true)
                                {
                                    x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockResult"), x_History.ResultingStock.ToString());
                                    x_HistoryRow.ResultingStock = x_History.ResultingStock;

                                    if (x_History.StockSkipped.HasValue == true)
                                    {
                                        // Here the skip count is added as caption plus value,
                                        // which differs from the stock-movement branch.
                                        x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockMovementSkipIndicator"), x_History.StockSkipped.ToString());
                                        x_HistoryRow.StockSkipped = x_History.StockSkipped ?? 0;
                                    }

                                    if (x_History.StockChange.HasValue == true)
                                    {
                                        x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockChange"), x_History.StockChange.ToString());
                                        // This branch also copies StockChange and StockReserved
                                        // into the row's columns, storing null as 0. The
                                        // stock-movement branch does not copy them.
                                        x_HistoryRow.StockChange = x_History.StockChange ?? 0;
                                    }

                                    if (x_History.StockReserved.HasValue == true)
                                    {
                                        x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("StockReserved"), x_History.StockReserved.ToString());
                                        x_HistoryRow.StockReserved = x_History.StockReserved ?? 0;
                                    }

                                    if (Convert.ToBoolean(x_History.DeletionFlag) == true)
                                    {
                                        x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("HistoryDeletionIndicator"), "");
                                    }

                                    if (x_History.ParentHistoryDBID.HasValue == true)
                                    {
                                        x_HistoryRow.AddHint(global::ElviZa.Base.Localization.Translate("ParentDocumentHistoryDBID"), x_History.ParentHistoryDBID.ToString());
                                    }
                                }
                            }
                        }
                        break;
                }
            }

          
            // The rows keep the order of the history entries. An item with no history gives an
            // empty list, which binds an empty grid.
            return x_StockItemHistoryRows;
        }
        #endregion

        #region UI Eventhandlers

        private void ugHistory_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The shared grid defaults are applied first, so the column settings below override
            // them.
            UltraGridHelper.SetDefaultGridProperties(e.Layout, true, true, true, false, false, UltraGridHelper.GetExtendedStyle(this), this);

            UltraGridHelper.AddAllColumnsOfTypeString(e.Layout.Bands[0], false);

            // AddHint separates its lines with Environment.NewLine, and multi-line cells let the
            // Hint text show on several lines.
            e.Layout.Bands[0].Columns[Columns.ColHint].CellMultiLine = DefaultableBoolean.True ;

            e.Layout.Bands[0].Columns[Columns.ColDate].MinWidth = 130;
            e.Layout.Bands[0].Columns[Columns.ColDate].Header.Caption = ElviZa.Base.Localization.Translate("HistDate");
            e.Layout.Bands[0].Columns[Columns.ColEntryType].Header.Caption = ElviZa.Base.Localization.Translate("HistType");

            e.Layout.Bands[0].Columns[Columns.ColEntryType].MinWidth = 200; 

            e.Layout.Bands[0].Columns[Columns.ColStockChange].MinWidth = 40;
            e.Layout.Bands[0].Columns[Columns.ColStockChange].Header.Caption = ElviZa.Base.Localization.Translate("HistStockChange");

            e.Layout.Bands[0].Columns[Columns.ColTransactionDBID].MinWidth = 20;
            e.Layout.Bands[0].Columns[Columns.ColTransactionDBID].Header.Caption = ElviZa.Base.Localization.Translate("HistTransactionDBID");

            e.Layout.Bands[0].Columns[Columns.ColOrderDBID].MinWidth = 20;
            e.Layout.Bands[0].Columns[Columns.ColOrderDBID].Header.Caption = ElviZa.Base.Localization.Translate("HistOrderDBID");

            e.Layout.Bands[0].Columns[Columns.ColOrderNr].MinWidth = 20;
            e.Layout.Bands[0].Columns[Columns.ColOrderNr].Header.Caption = ElviZa.Base.Localization.Translate("HistOrderNr");

            e.Layout.Bands[0].Columns[Columns.ColEbayUserDBID].MinWidth = 20;
            e.Layout.Bands[0].Columns[Columns.ColEbayUserDBID].Header.Caption = ElviZa.Base.Localization.Translate("HistEBayUserDBID");

            // This is the fallback format: two decimals with thousands separators, and negative
            // amounts in parentheses. Example: -1234.5 shows as (1,234.50).
            e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].Format = "#,##0.00;(#,##0.00)";
            // Clearing ValueList and ValueBasedAppearance makes the cell show the formatted number
            // itself, with no mapped text or value-based styling.
            e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].ValueList = null;
            e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].ValueBasedAppearance = null;
            e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].MinWidth = 60;
            e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].Header.Caption = ElviZa.Base.Localization.Translate("HistCostPriceGross");

            // Never true while the property is hard-wired to false, so the fixed number format
            // always stays in effect.
            if (_ShowCostPriceGrossColumn == true)
            {
                // This format puts the currency code after the amount. Example: code EUR gives
                // #,##0.00 'EUR', and 12.5 shows as 12.50 EUR.
                e.Layout.Bands[0].Columns[Columns.ColCostPriceGross].Format = HelperFunctions.CurrencyCodeToDisplayFormatString(this._StockItemCurrencyCode);
            }

            e.Layout.Bands[0].Columns[Columns.ColNotes].Header.Caption = ElviZa.Base.Localization.Translate("HistNotes");
            e.Layout.Bands[0].Columns[Columns.ColStockSkipped].Header.Caption = ElviZa.Base.Localization.Translate("HistStockSkipped");

            e.Layout.Bands[0].Columns[Columns.ColHasNotes].Header.Caption = ElviZa.Base.Localization.Translate("HistHasNotes");
            e.Layout.Bands[0].Columns[Columns.ColSupplierEBayUserDBID].Header.Caption = ElviZa.Base.Localization.Translate("HistSupplierEBayUserDBID");

            e.Layout.Bands[0].Columns[Columns.ColSupplierEBayUserDBID].Header.Caption = ElviZa.Base.Localization.Translate("HistSupplierEBayUserDBID");

            // The Hint column is kept between 100 and 300 pixels wide; the full text is read in
            // the double-click viewer.
            e.Layout.Bands[0].Columns[Columns.ColHint].MinWidth = 100;
            e.Layout.Bands[0].Columns[Columns.ColHint].MaxWidth = 300;
            e.Layout.Bands[0].Columns[Columns.ColHint].Header.Caption = ElviZa.Base.Localization.Translate("Hint");

            e.Layout.Bands[0].Header.VisiblePosition = 0;

            // Column headers are hidden, so the captions set above are not shown on the grid
            // itself.
            e.Layout.Bands[0].ColHeadersVisible = false;
            // The list has one level of rows and no child bands.
            e.Layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            e.Layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;

            // Both tools are made visible every time the layout is initialized. The Grouped tool's
            // visibility is what ugHistory_MouseClick toggles and ugHistory_MouseDoubleClick
            // reads.
            ultraToolbarsManager1.Toolbars[0].Tools[ElviZa.UI.UltraGridHelper.ToolKeyShowUnbounded].SharedProps.Visible = true;

            ultraToolbarsManager1.Toolbars[0].Tools[ElviZa.UI.UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible = true; ;
        }

        #endregion

        /// <summary>
        /// Receives clicks on both toolbar tools. The Grouped visibility the Hint handlers depend
        /// on is set in the layout and click handlers, not here.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case UltraGridHelper.ToolKeyShowUnbounded:
                    break;

                case UltraGridHelper.ToolKeyShowGroupedView:
                    break;
            }
        }
  
        #region Move EBAyMessage Content

        /// <summary>
        /// Shows a hand cursor over StockChange and Hint cells and the default cursor over other
        /// cells. Entering an element that is not a cell leaves the cursor as it was.
        /// </summary>
        private void ugHistory_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is RowCellUIElement)
            {
                if (((RowCellUIElement)e.Element).Column.Key == Columns.ColStockChange || ((RowCellUIElement)e.Element).Column.Key == Columns.ColHint)
                {
                    ugHistory.Cursor = Cursors.Hand;
                }
                else
                {
                    ugHistory.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// A second left click inside the Hint column flips the Grouped tool's visibility. That
        /// visibility decides whether the viewer reads Hint as text or as an int array.
        /// </summary>
        private void ugHistory_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            // Only a click reported with a count of 2 goes on; single clicks return here.
            if (e.Clicks != 2)
            {
                return;
            }

            // The cell is taken from the element the mouse last entered, not from the click
            // coordinates.
            UIElement element = this.ugHistory.DisplayLayout.UIElement.LastElementEntered;

            if (element is RowCellUIElement == false)
            {
                return;
            }

            Infragistics.Win.UltraWinGrid.UltraGridColumn column = ((Infragistics.Win.UltraWinGrid.RowCellUIElement)(element)).Column;

            if (column.Key != Columns.ColHint)
            {
                return;
            }

            if (this.ultraToolbarsManager1.Toolbars[0].Tools[UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible == false)
            {
                this.ultraToolbarsManager1.Toolbars[0].Tools[UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible = true;
            }
            else
            {
                // This branch only runs when the tool is visible, so it always hides it.
                this.ultraToolbarsManager1.Toolbars[0].Tools[UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible = !this.ultraToolbarsManager1.Toolbars[0].Tools[UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible;
            }
        }

        /// <summary>
        /// Double-clicking a Hint cell opens it in the read-only viewer. With unsaved editor text,
        /// the attempt returns without opening the viewer.
        /// </summary>
        private void ugHistory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Finds the cell the same way ugHistory_MouseClick does, from the last element the
            // mouse entered.
            UIElement element = this.ugHistory.DisplayLayout.UIElement.LastElementEntered;

            if (element is RowCellUIElement == false)
            {
                return;
            }

            Infragistics.Win.UltraWinGrid.UltraGridColumn column = ((Infragistics.Win.UltraWinGrid.RowCellUIElement)(element)).Column;

            if (column.Key != Columns.ColHint)
            {
                return;
            }

            // An early return here leaves an open viewer showing the text it had before.
            if (_PreventCheckTextEditorHasChanged == false)
            {
                if (TextEditor.Instance.DocumentHasChanged)
                {
                    return;
                }
            }

            Infragistics.Win.UltraWinGrid.UltraGridRow x_Row = ((Infragistics.Win.UltraWinGrid.RowCellUIElement)(element)).Row;

            string x_HintText ="";

                // Plain text is read unless the Grouped tool is visible and the cell holds an int
                // array. A cell value that is not a string gives null text through the as-cast.
                if (ultraToolbarsManager1.Toolbars[0].Tools[UltraGridHelper.ToolKeyShowGroupedView].SharedProps.Visible == false || (x_Row.Cells[Columns.ColHint].Value is int[]) == false)
                {
                    x_HintText = x_Row.Cells[Columns.ColHint].Value as string;
                }
                else
                {
                   // In grouped mode an int array value is listed with each number on its own line.
                   int [] x_GroupedItems =(int []) x_Row.Cells[Columns.ColHint].Value;
                    foreach (int x_HintIndex in x_GroupedItems)
                    {
                        // Example: {3, 7} gives "3\r\n7\r\n", with a line break after the last
                        // number as well.
                        x_HintText = x_HintText + x_HintIndex +"\r\n";
                    }
                }


           
            // The viewer window is created once and reused until it closes.
            if (_fTextEditor == null)
            {
                _fTextEditor = new ElviZa.Forms.NonMDI.Edit.FTextEditor();
                // Subscribed once for each window and removed in the close handler, so a window
                // created after a close gets a fresh subscription.
                _fTextEditor.FormClosed += new FormClosedEventHandler(_TextEditor_FormClosed);
            }

            _fTextEditor.Caption = "Information";
            _fTextEditor.Text = x_HintText;
            _fTextEditor.StatusText = "";
            // Every double click resets the caption, text, status and read-only state, so the
            // viewer shows only the latest hint.
            _fTextEditor.TextBoxReadOnly = true;
            // Show is called on every double click, whether the window is new or reused.
            _fTextEditor.Show(this.ParentForm, true);
        }

        private void _TextEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next double click create a new window, and
            // ugHistory_BeforeSelectChange stops checking the editor flag until then.
            _fTextEditor.FormClosed -= new FormClosedEventHandler(_TextEditor_FormClosed);
            _fTextEditor = null;
        }
        #endregion

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugHistory;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StockItemHistoryList_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StockItemHistoryList_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StockItemHistoryList_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StockItemHistoryList_Toolbars_Dock_Area_Top;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Toolbar");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool(ElviZa.UI.UltraGridHelper.ToolKeyShowUnbounded);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool(ElviZa.UI.UltraGridHelper.ToolKeyShowGroupedView);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool(ElviZa.UI.UltraGridHelper.ToolKeyShowUnbounded);
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool(ElviZa.UI.UltraGridHelper.ToolKeyShowGroupedView);
            this.ugHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StockItemHistoryList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StockItemHistoryList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StockItemHistoryList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ugHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugHistory
            // 
            this.ugHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugHistory.Location = new System.Drawing.Point(0, 25);
            this.ugHistory.Name = "ugHistory";
            this.ugHistory.Size = new System.Drawing.Size(700, 375);
            this.ugHistory.TabIndex = 0;
            this.ugHistory.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugHistory_InitializeLayout);
            this.ugHistory.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugHistory_BeforeSelectChange);
            this.ugHistory.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugHistory_MouseEnterElement);
            this.ugHistory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugHistory_MouseClick);
            this.ugHistory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ugHistory_MouseDoubleClick);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "Toolbar";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2});
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            stateButtonTool3.SharedPropsInternal.Caption = "Unbounded";
            stateButtonTool4.SharedPropsInternal.Caption = "Grouped";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            stateButtonTool4});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _StockItemHistoryList_Toolbars_Dock_Area_Left
            // 
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.Name = "_StockItemHistoryList_Toolbars_Dock_Area_Left";
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 375);
            this._StockItemHistoryList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StockItemHistoryList_Toolbars_Dock_Area_Right
            // 
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(700, 25);
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.Name = "_StockItemHistoryList_Toolbars_Dock_Area_Right";
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 375);
            this._StockItemHistoryList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StockItemHistoryList_Toolbars_Dock_Area_Bottom
            // 
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 400);
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.Name = "_StockItemHistoryList_Toolbars_Dock_Area_Bottom";
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(700, 0);
            this._StockItemHistoryList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StockItemHistoryList_Toolbars_Dock_Area_Top
            // 
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.Name = "_StockItemHistoryList_Toolbars_Dock_Area_Top";
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(700, 25);
            this._StockItemHistoryList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // StockItemHistoryList
            // 
            this.Controls.Add(this.ugHistory);
            this.Controls.Add(this._StockItemHistoryList_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StockItemHistoryList_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StockItemHistoryList_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._StockItemHistoryList_Toolbars_Dock_Area_Top);
            this.Name = "StockItemHistoryList";
            this.Size = new System.Drawing.Size(700, 400);
            ((System.ComponentModel.ISupportInitialize)(this.ugHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
