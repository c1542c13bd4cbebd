/*
 * Shows a document's transactions in a grid with a toolbar, and lets the user edit, copy or create
 * them through a modal TransactionEditor. Init must run first. It binds the given
 * EntityCollection, stores the GuiBehaviourBase that supplies column visibility, the document type
 * and local saving, and then refreshes the grid. Each accepted dialog runs the same sequence:
 * update the collection, call DoLocalSaving, raise TransactionModified, then RefreshData, which
 * reloads the grid and re-activates the previously active transaction. Rows in band 1 are stock
 * allocations, and both SelectedTransaction and the edit path map them to their owning
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using ElviZa.Controls.Editors.DocumentEditorGuiBehaviour;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SD.LLBLGen.Pro.ORMSupportClasses;
using DialogResult = System.Windows.Forms.DialogResult;

namespace ElviZa.Controls.Lists {
    public class DocumentEditorTransactionsList : UserControl {
        /// <summary>
        /// The collection bound to the grid. Rows deleted in the grid and transactions created
        /// through the toolbar are applied to it directly.
        /// </summary>
        private EntityCollection<TransactionsEntity> _Transactions = null;
        /// <summary>
        /// Supplies ShowAdditionalColumns, DocumentType and DoLocalSaving. It is null until Init,
        /// so the toolbar and edit handlers depend on Init having run.
        /// </summary>
        private GuiBehaviourBase _GuiBehaviour = null;

        public DocumentEditorTransactionsList() {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Null when no row is active. A band-1 row holds a TransactionStockAllocationEntity, so
        /// its Transaction is returned instead of the row object.
        /// </summary>
        public TransactionsEntity SelectedTransaction {
            get {
                if (ug.ActiveRow == null)
                    return null;
                if (ug.ActiveRow.Band.Index == 1)
                    // stock allocation
                    return ((TransactionStockAllocationEntity) ug.ActiveRow.ListObject).Transaction;
                else
                    return (TransactionsEntity) ug.ActiveRow.ListObject;
            }
        }

        private TransactionEditMode _EditMode = TransactionEditMode.NotSpecified;

        [Browsable(false)] [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TransactionEditMode EditMode {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        #endregion

        #region Events 

        #region SplitOrder

        /// <summary>
        /// Carries the IDs of the transactions to split. The list is stored as passed.
        /// </summary>
        public class SplitOrderEventArgs : EventArgs {
            public readonly List<int> TransactionsIds;

            public SplitOrderEventArgs(List<int> x_TransactionIds) {
                TransactionsIds = x_TransactionIds;
            }
        }

        public delegate void SplitOrderEventHandler(object sender, SplitOrderEventArgs e);

        private SplitOrderEventHandler _splitOrderEventHandlerDelegate;

        /// <summary>
        /// Handlers are kept in a private delegate field so that OnSplitOrder can invoke them. A
        /// null field means there are no subscribers, and raising the event then does nothing.
        /// </summary>
        public event SplitOrderEventHandler DoOrderSplittings {
            add { _splitOrderEventHandlerDelegate += value; }
            remove { _splitOrderEventHandlerDelegate -= value; }
        }

        protected virtual void OnSplitOrder(SplitOrderEventArgs e) {
            if (_splitOrderEventHandlerDelegate != null)
                _splitOrderEventHandlerDelegate(this, e);
        }

        #endregion

        #region TransactionModified 

        public class TransactionModifiedEventArgs : EventArgs {
            public readonly TransactionsEntity Transaction;

            public TransactionModifiedEventArgs(TransactionsEntity traTransaction) {
                Transaction = traTransaction;
            }
        }

        public delegate void TransactionModifiedEventHandler(object sender, TransactionModifiedEventArgs e);

        private TransactionModifiedEventHandler TransactionModifiedEventHandlerDelegate;

        /// <summary>
        /// Raised after an edit, a template copy or a new receivable has been accepted and saved
        /// locally, just before the grid is refreshed. The args carry the affected entity.
        /// </summary>
        public event TransactionModifiedEventHandler TransactionModified {
            add { TransactionModifiedEventHandlerDelegate += value; }
            remove { TransactionModifiedEventHandlerDelegate -= value; }
        }

        protected virtual void OnTransactionModified(TransactionModifiedEventArgs e) {
            if (TransactionModifiedEventHandlerDelegate != null)
                TransactionModifiedEventHandlerDelegate(this, e);
        }

        #endregion

        #endregion

        #region Init

        public void Init(EntityCollection<TransactionsEntity> x_Transactions, GuiBehaviourBase x_GuiBehaviour) {
            _Transactions = x_Transactions;
            _GuiBehaviour = x_GuiBehaviour;

            // Debug.Assert only fires in debug builds, so in release a null argument passes here
            // and fails later, where the field is used.
            Debug.Assert(_Transactions != null, "no x_Transactions");
            Debug.Assert(_GuiBehaviour != null, "no x_GuiBehaviour");

            ug.DataSource = _Transactions;

            // The five extra band-0 columns are hidden rather than removed, so they stay in the
            // layout.
            if (_GuiBehaviour.ShowAdditionalColumns == false) {
                ug.DisplayLayout.Bands[0].Columns[TransactionsFields.HandlingTime.Name].Hidden = true;
                ug.DisplayLayout.Bands[0].Columns[TransactionsFields.FeedbackLeaveStatus.Name].Hidden = true;
                ug.DisplayLayout.Bands[0].Columns[TransactionsFields.DeliveryMethod.Name].Hidden = true;
                ug.DisplayLayout.Bands[0].Columns[TransactionsFields.StockBookingState.Name].Hidden = true;
                ug.DisplayLayout.Bands[0].Columns[TransactionsFields.StockBookingStateTimeStamp.Name].Hidden = true;
            }

            // If implicit allocation is activated: Hide the visible column 'allocated quantity' from grid
            if (PreferenceSettings.ReceivableProcessing.ImplicitStockAllocation)
                this.ug.DisplayLayout.Bands[0].Columns[TransactionsFields.AllocatedQuantity.Name].Hidden = true;

            // load data
            foreach (TransactionsEntity tra in x_Transactions)
                EntityUtil.PreLoadTransactionsExtendedCached(x_Transactions, tra.ID, false);


            // BeginUpdate suspends grid painting during the reload. The finally block makes sure
            // EndUpdate runs even if RefreshData throws, so the grid cannot stay frozen.
            try {
                ug.BeginUpdate();
                RefreshData();
            }
            finally {
                ug.EndUpdate();
            }
        }

        /// <summary>
        /// Reloads all rows from the bound collection and keeps the user's place by reading the
        /// active row's key before the reload and searching for it afterwards. Example: the active
        /// band-0 transaction has ID 42. After ReloadData, the band-0 row whose ID cell is 42 is
        /// activated and all other selections are cleared. Only a band-0 row is re-activated.
        /// </summary>
        public void RefreshData() {
            // get active row fk fields entries
            int activeRowBandIndex = 0;
            int? activeRow_FK = null;
            if (ug.ActiveRow != null) {
                activeRowBandIndex = ug.ActiveRow.Band.Index;
                // The key is read through the cell's text, so the cell must hold a value whose
                // string form parses as an int.
                if (ug.ActiveRow.Band.Index == 0)
                    activeRow_FK = Int32.Parse(ug.ActiveRow.Cells[TransactionsFields.ID.Name].Value.ToString());
                else if (ug.ActiveRow.Band.Index == 1)
                    activeRow_FK =
                        Int32.Parse(
                            ug.ActiveRow.Cells[TransactionStockAllocationFields.TransactionStockAllocationID.Name].Value
                                .ToString());
            }

            // refresh data
            ug.Rows.Refresh(RefreshRow.ReloadData);

            // reset active row
            if (activeRow_FK != null && activeRowBandIndex == 0) {
                UltraGridRow activeRow =
                    ug.FindRowByCellEntry(ug.DisplayLayout.Bands[activeRowBandIndex],
                        TransactionsFields.ID.Name, activeRow_FK);
                // Null when the transaction is no longer in the collection. The active row is then
                // left unchanged by this method.
                if (activeRow != null)
                    ug.UnselectAllRowsAndCellsAndSetActiveTo(activeRow);
            }
        }

        #endregion

        #region Single handlers

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            e.Layout.GroupByBox.Hidden = true;
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            // CheckOnDisplay shows the expander only for rows that have child allocation rows when
            // they are displayed.
            e.Layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
        }

        private void ug_InitializeRow(object sender, InitializeRowEventArgs e) {
            TransactionsEntity transaction = e.Row.ListObject as TransactionsEntity;
            // Transactions with unsaved changes (IsDirty) are shown bold. Allocation rows fail the
            // cast and get the default font. The else branch is needed because rows are
            // initialized again on refresh, and a row that is no longer dirty must lose its bold.
            if (transaction != null && transaction.IsDirty)
                e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
            else
                e.Row.Appearance.FontData.Bold = DefaultableBoolean.Default;
        }

        private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e) {
            DoEditActiveTransactionRow(e.Cell.Row);
        }

        /// <summary>
        /// Mirrors grid deletions in _Transactions before the rows disappear. Null rows and band-1
        /// allocation rows are skipped, so deleting an allocation row leaves the collection
        /// unchanged.
        /// </summary>
        private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e) {
            // remove the deleted transactions from the entity collection
            if (e.Rows != null && e.Rows.Length > 0) {
                foreach (UltraGridRow row in e.Rows) {
                    if (row == null) {
                        Debug.WriteLine("WARNING: Will ignore NULL rows.");
                        continue;
                    }

                    if (!(row.ListObject is TransactionsEntity)) {
                        Debug.WriteLine("WARNING: Will ignore rows that are no transactions.");
                        continue;
                    }

                    _Transactions.Remove((TransactionsEntity) row.ListObject);
                }
            }
        }

        private void tb_ToolClick(object sender, ToolClickEventArgs e) {
            // Read before the switch, but only the template tool uses it.
            TransactionsEntity traOriginal = this.SelectedTransaction;
            switch (e.Tool.Key) {
                // The case keys must match the ButtonTool keys created in InitializeComponent.
                // Renaming one requires changing both.
                case "edit":
                    if (ug.ActiveRow != null)
                        DoEditActiveTransactionRow(ug.ActiveRow);
                    break;
                case "btnUseAsTemplate":
                {
                    // Without a selection the tool does nothing. A band-1 selection resolves to
                    // its transaction, so that transaction becomes the template.
                    if (traOriginal == null)
                        return;

                    // The editor works on the copy, so Cancel leaves the original untouched and
                    // the copy is dropped without being added.
                    TransactionsEntity traCopy = (TransactionsEntity) StockHelper.CreateSubEntityCopy(traOriginal);

                    using (TransactionEditor transactionEditor = new TransactionEditor()) {
                        transactionEditor.Init(TransactionEditMode.NoMatchingItemEditMode, traCopy);
                        if (transactionEditor.ShowDialog() != DialogResult.OK) {
                            return;
                        }
                    }

                    _Transactions.Add(traCopy);

                    _GuiBehaviour.DoLocalSaving();
                    OnTransactionModified(new TransactionModifiedEventArgs(traCopy));

                    RefreshData();
                }
                    break;
                case "btnCreateEmptyReceivable":
                {
                    // Build new transaction from scratch
                    TransactionsEntity traNew;
                    using (TransactionEditor transactionEditor = new TransactionEditor()) {
                        // The editor builds the new transaction itself; after OK it is added to
                        // _Transactions like a template's copy.
                        transactionEditor.Init(TransactionEditMode.NoMatchingItemEditMode, null, true);
                        if (transactionEditor.ShowDialog() != DialogResult.OK) {
                            return;
                        }
                        traNew = transactionEditor.Transaction;
                    }

                    // The editor's result gets the document type of the document being edited,
                    // cast to short.
                    traNew.DocumentType = (short) _GuiBehaviour.DocumentType;
                    _Transactions.Add(traNew);

                    _GuiBehaviour.DoLocalSaving();
                    OnTransactionModified(new TransactionModifiedEventArgs(traNew));

                    RefreshData();
                }
                    break;
            }
        }

        /// <summary>
        /// Edits the transaction behind a grid row in place. For a band-1 row, the allocation's
        /// transaction is edited.
        /// </summary>
        private void DoEditActiveTransactionRow(UltraGridRow x_Row) {
            using (TransactionEditor transactionEditor = new TransactionEditor()) {
                TransactionsEntity traRow;

                if (x_Row.Band.Index == 1)
                    // stock allocation
                    traRow = ((TransactionStockAllocationEntity) x_Row.ListObject).Transaction;
                else
                    traRow = (TransactionsEntity) x_Row.ListObject;

                // Captured before the dialog. On Cancel, local changes are discarded only when the
                // entity was clean beforehand, because DiscardLocalChanges would also throw away
                // edits made before this dialog opened.
                bool wasChangedPreviously = traRow.IsDirty;

                transactionEditor.Init(EditMode, traRow);
                if (transactionEditor.ShowDialog() == DialogResult.OK) {
                    // save local
                    _GuiBehaviour.DoLocalSaving();
                    OnTransactionModified(new TransactionModifiedEventArgs(traRow));

                    // all done
                    RefreshData();
                }
                else {
                    if (wasChangedPreviously == false && traRow.IsDirty) {
                        // revert the changes made in the cancelled editor, otherwise the original data would be lost
                        traRow.Fields.DiscardLocalChanges();
                    }
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container that owns the toolbar manager and the style manager; Dispose releases it with
        /// the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Top;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonTool1 to buttonTool3 are the instances placed on the tbMain toolbar, and
        /// buttonTool4 to buttonTool6 are the manager's tools that carry the captions. Both sets
        /// use the keys that tb_ToolClick switches on. The grid's layout, row, delete and
        /// double-click events are also wired here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 =
                new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUseAsTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCreateEmptyReceivable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUseAsTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 =
                new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCreateEmptyReceivable");
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.ug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tb)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 27);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(600, 273);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout +=
                new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
            this.ug.BeforeRowsDeleted +=
                new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            this.ug.DoubleClickCell +=
                new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
            // 
            // tb
            // 
            this.tb.DesignerFlags = 1;
            this.tb.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "Transactions";
            ultraToolbar1.Tools.AddToolRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool1,
                buttonTool2,
                buttonTool3
            });
            this.tb.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                ultraToolbar1
            });
            buttonTool4.SharedPropsInternal.Caption = "Edit";
            buttonTool5.SharedPropsInternal.Caption = "Use as template";
            buttonTool6.SharedPropsInternal.Caption = "New empty receivable";
            this.tb.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                buttonTool4,
                buttonTool5,
                buttonTool6
            });
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            // 
            // _FBase_Toolbars_Dock_Area_Left
            // 
            this._FBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Left.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._FBase_Toolbars_Dock_Area_Left.Name = "_FBase_Toolbars_Dock_Area_Left";
            this._FBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 273);
            this._FBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Right
            // 
            this._FBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Right.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 27);
            this._FBase_Toolbars_Dock_Area_Right.Name = "_FBase_Toolbars_Dock_Area_Right";
            this._FBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 273);
            this._FBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Bottom
            // 
            this._FBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Bottom.DockedPosition =
                Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 300);
            this._FBase_Toolbars_Dock_Area_Bottom.Name = "_FBase_Toolbars_Dock_Area_Bottom";
            this._FBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 0);
            this._FBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Top
            // 
            this._FBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FBase_Toolbars_Dock_Area_Top.Name = "_FBase_Toolbars_Dock_Area_Top";
            this._FBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 27);
            this._FBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // DocumentEditorTransactionsList
            // 
            this.Controls.Add(this.ug);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Top);
            this.Name = "DocumentEditorTransactionsList";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize) (this.ug)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tb)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
