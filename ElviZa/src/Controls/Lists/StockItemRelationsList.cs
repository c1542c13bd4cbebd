/*
 * Edits the set of stock items related to one parent stock item. Init loads the parent, wraps each
 * of its relation entities in a StockItemRelationInfo and binds that BindingList to the grid.
 * Typing a ref code or EAN and pressing Enter or the + button runs AddNewStockItemRelation, which
 * looks the item up through LoadStockItem and appends a row only if every check passes. Grid
 * deletes go through a confirmation handler, and nothing reaches the database until Save, which
 * deletes the parent's stored relations and rebuilds them from the grid rows. Init must run before
 * any add or Save, since both read _StockItemParent and _StockItemRelationInfos.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using Infragistics.Win.UltraWinToolbars;
using ElviZa;
using ElviZa.BLL;

namespace ElviZa.Controls.Lists
{
    public partial class StockItemRelationsList : UserControl
    {
        #region Member

        /// <summary>
        /// Grid rows; Save rebuilds the parent's relations from this list.
        /// </summary>
        private BindingList<StockItemRelationInfo> _StockItemRelationInfos;
        /// <summary>
        /// Set by Init. Save empties and refills its StockItemRelation collection, and
        /// AddNewStockItemRelation compares each candidate's ID with this item's ID.
        /// </summary>
        private StockItemEntity _StockItemParent = null;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblHeadline;
        private UltraGrid ug;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRefCodeSearch;
        private Infragistics.Win.Misc.UltraPanel StockItemRelationsList_Fill_Panel;
        /// <summary>
        /// Docks within this control and forwards every tool click, together with the grid's active
        /// row, to FormMain.TextBoxListHelper in ToolBarManager_ToolClick.
        /// </summary>
        private UltraToolbarsManager ToolBarManager;
        private UltraToolbarsDockArea _StockItemPartsList_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _StockItemPartsList_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _StockItemPartsList_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _StockItemPartsList_Toolbars_Dock_Area_Top;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        #endregion
        #region Construction

        public StockItemRelationsList()
        {
            InitializeComponent();
        }

        #endregion
        #region Functions

        /// <summary>
        /// Runs when the grid builds its layout during binding. The price, currency and ref-code
        /// columns are read-only because StockItemRelationInfo gives them only getters. Relation
        /// has a setter and stays editable.
        /// </summary>
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand ugBand = ug.DisplayLayout.Bands[0];

            ugBand.Columns[StockItemRelationCols.ID].Hidden = true;
            ugBand.Columns[StockItemRelationCols.RelatedStockItemDBID].Hidden = true;
            ugBand.Columns[StockItemRelationCols.SalesPrice].CellActivation = Activation.NoEdit;
            ugBand.Columns[StockItemRelationCols.CostPrice].CellActivation = Activation.NoEdit;
            ugBand.Columns[StockItemRelationCols.CurrencyCode].CellActivation = Activation.NoEdit;
            ugBand.Columns[StockItemRelationCols.RefCode].CellActivation = Activation.NoEdit;
            // The active row and the active cell are both drawn white on blue.
            ug.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.Blue;
            ug.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.White;
            ug.DisplayLayout.Override.ActiveCellAppearance.BackColor = Color.Blue;
            ug.DisplayLayout.Override.ActiveCellAppearance.ForeColor = Color.White;

        }

        /// <summary>
        /// Calling Init again fetches the parent again and replaces both the row list and the grid
        /// binding, so unsaved rows are dropped.
        /// </summary>
        public void Init(int x_StockItemDBID)
        {
            // Loads the parent item by id; its relations are read once, here, to fill the grid.
            _StockItemParent = new StockItemEntity(x_StockItemDBID).Fetched();

            _StockItemRelationInfos = new BindingList<StockItemRelationInfo>();
            foreach (StockItemRelationEntity item in _StockItemParent.StockItemRelation)
            {
                _StockItemRelationInfos.Add(new StockItemRelationInfo(item));
            }
            // Binding must happen before the column settings below, because those columns only
            // exist once the grid is bound.
            ug.SetDataBinding(_StockItemRelationInfos, null);

            // The relation cell shows the configured descriptions as a drop-down instead of the
            // raw enum values.
            ug.DisplayLayout.Bands[0].Columns[StockItemRelationCols.Relation].SetValueList(ElviZa.General.Config.StockItemRelation_Descriptions);
            // DropDownValidate limits the relation cell to entries from the value list.
            ug.DisplayLayout.Bands[0].Columns[StockItemRelationCols.Relation].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;

            ug.DisplayLayout.Bands[0].Columns[StockItemRelationCols.RefCode].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            ug.DisplayLayout.Bands[0].Columns[StockItemRelationCols.Relation].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
        }

        /// <summary>
        /// Returns null when no visible item has the given EAN or ref code. The input is compared
        /// as given, apart from the first-line cut below.
        /// </summary>
        private StockItemEntity LoadStockItem(string x_RefcodeOrEAN)
        {
            StockItemEntity stockItemChild = null;
            // Only the first line of the input is used; for example "A100\nextra" is searched as
            // "A100".
            if (x_RefcodeOrEAN.IndexOf("\n") >= 0)
            {
                x_RefcodeOrEAN = x_RefcodeOrEAN.Substring(0, x_RefcodeOrEAN.IndexOf("\n"));
            }

            PredicateExpression predFilter = new PredicateExpression();
            PredicateExpression predCode = new PredicateExpression();

            // One term matches either the EAN or the ref code; it is then ANDed with the visible
            // flag, so hidden items are never found.
            predCode.Add(StockItemFields.EAN == x_RefcodeOrEAN);
            predCode.AddWithOr(StockItemFields.RefCode == x_RefcodeOrEAN);
            predFilter.Add(StockItemFields.VisibleFlag == true);
            predFilter.AddWithAnd(predCode);

            StockItemCollection col = new StockItemCollection();
            col.GetMulti(predFilter);

            // If several items match, the first one returned is used.
            if (col.Count > 0)
            {
                stockItemChild = col[0];
            }

            return stockItemChild;
        }

        /// <summary>
        /// For example, a parent with 3 stored relations and a grid showing 2 rows: the loop
        /// deletes at index 0 three times, then 2 new entities are added and the parent is saved
        /// with them. Relation edits in the grid change only the wrapped entities until this runs.
        /// </summary>
        public void Save()
        {
            // The count is taken before the loop and index 0 is always used, because deleting
            // changes the list being looped over.
            int iRelationCount = _StockItemParent.StockItemRelation.Count;
            for (int i = 0; i < iRelationCount; i++)
            {
                _StockItemParent.StockItemRelation[0].Delete();
            }
            // Fresh relation entities are built from the grid rows, so the saved set is exactly
            // what the grid shows.
            foreach (StockItemRelationInfo relationInfo in _StockItemRelationInfos)
            {
                _StockItemParent.StockItemRelation.Add(relationInfo.GetStockItemRelation());
            }
            _StockItemParent.SaveWithIDColumns();
        }

        /// <summary>
        /// This is public and reads neither argument, which is why the KeyPress handler can call it
        /// with null for both.
        /// </summary>
        public void txtRefCodeSearch_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

            // Only the first line of the text box is used, the same rule LoadStockItem applies.
            string refCodeOrEan = txtRefCodeSearch.Text.Split('\n')[0];
            // Any result other than Success goes to ShowErrorMessage, which shows a warning box
            // for each failing case.
            InputError error = AddNewStockItemRelation(refCodeOrEan);
            if (error != InputError.Success)
            {
                ShowErrorMessage(error);
            }
            else
            {
                // The box is cleared only on success, so bad input stays visible for the user to
                // correct.
                txtRefCodeSearch.Text = "";
            }
        }

        /// <summary>
        /// Char 13 is the carriage return that the Enter key produces.
        /// </summary>
        private void txtRefCodeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) adds the item the same way as the button; Handled stops the key from
            // going on to the editor.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                this.txtRefCodeSearch_EditorButtonClick(null, null);
            }
        }

        /// <summary>
        /// Order of checks: blank input, then no match, then already listed, then the parent item
        /// itself. Only if all pass is a row added, with relation type Other.
        /// </summary>
        private InputError AddNewStockItemRelation(string x_RefCodeOrEAN)
        {

            // Whitespace-only input counts as empty.
            if (x_RefCodeOrEAN.Trim() == "")
            {
                return InputError.EmptyTextBox;
            }

            // An EAN typed here resolves to the same stock item as its ref code, so the checks
            // below compare item ids and not the typed text.
            StockItemEntity stockItemChild = LoadStockItem(x_RefCodeOrEAN);

            if (stockItemChild == null)
            {
                return InputError.NoStockItemFound;
            }
            // The check runs against the current grid rows, so an item added in this session but
            // not yet saved cannot be added twice. A row deleted from the grid no longer blocks a
            // re-add.
            foreach (StockItemRelationInfo item in _StockItemRelationInfos)
            {
                if(item.RelatedStockItemDBID == stockItemChild.ID)
                {
                    return InputError.StockItemExists;
                }
            }
            // For example, if the parent has ID 42 and the typed code finds item 42, the result is
            // SameArticle and no row is added.
            if (stockItemChild.ID == _StockItemParent.ID)
            {
                return InputError.SameArticle;
            }

            // The new entity is not attached to the parent. It lives only inside its wrapper until
            // Save copies it through GetStockItemRelation.
            StockItemRelationEntity stockItemRelation = new StockItemRelationEntity();
            stockItemRelation.RelatedStockItemDBID = stockItemChild.ID;
            // Every added row starts as Other, and the user can change it afterwards through the
            // Relation drop-down.
            stockItemRelation.RelationType = (short)ElviZa.Config.StockItemRelationType.Other;
            _StockItemRelationInfos.Add(new StockItemRelationInfo(stockItemRelation));

            return InputError.Success;
        }

        /// <summary>
        /// Resolves a ref code or EAN to the matching item's ref code, and returns "" when
        /// LoadStockItem finds nothing.
        /// </summary>
        private string SearchStockItem(string x_RefCode)
        {
            StockItemEntity stockItemChild = LoadStockItem(x_RefCode);
            if (stockItemChild == null)
            {
                return "";
            }
            return stockItemChild.RefCode;
        }



        /// <summary>
        /// Success has no case here, so it shows nothing. Both EmptyTextBox and NoStockItemFound
        /// show the Stock_EmptyArticle text and caption.
        /// </summary>
        private void ShowErrorMessage(InputError x_Error)
        {
            switch (x_Error)
            {
                case InputError.EmptyTextBox:
                    {
                        MessageBox.Show(ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.Stock_EmptyArticle), ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.Stock_EmptyArticleCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    }
                    break;
                case InputError.NoStockItemFound:
                    {
                        MessageBox.Show(ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.Stock_EmptyArticle), ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.Stock_EmptyArticleCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    }
                    break;
                case InputError.StockItemExists:
                    {
                        MessageBox.Show(ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_StockItemExists), ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_StockItemExistsCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    }
                    break;
                case InputError.SameArticle:
                    {
                        MessageBox.Show(ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_StockItemMustBeDiffrent), ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_StockItemMustBeDiffrentCaption), MessageBoxButtons.OK, MessageBoxIcon.Warning); ;
                    }
                    break;
            }
        }

        /// <summary>
        /// Subscribed to InitializeRow in InitializeComponent; the body is empty.
        /// </summary>
        private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to MouseClick in InitializeComponent; the body is empty.
        /// </summary>
        private void ug_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Because the RefCode and price getters fetch the item each time they are read, the grid
        /// shows changes made in the editor the next time it reads those cells.
        /// </summary>
        private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only a double-click on the ref-code column opens the related stock item for
            // editing.
            if(e.Cell.Column.Key == StockItemRelationCols.RefCode)
            {
                StockItemRelationInfo rowData = (StockItemRelationInfo)e.Cell.Row.ListObject;
                General.EditHelper.EditStockItem(rowData.RelatedStockItemDBID);
            }
        }

        /// <summary>
        /// The active row passed on may be null when the grid has no active row.
        /// </summary>
        public void ToolBarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            FormMain.TextBoxListHelper.ToolbarToolClick(e, ug.ActiveRow);
        }

        /// <summary>
        /// Wired to BeforeRowsDeleted. Allowing the delete only takes rows out of the bound list;
        /// the stored relations change when Save runs. For example, three selected rows give the
        /// AskDeleteMulti text, then " 3 ", then the MarkedEntries text and "?".
        /// </summary>
        private void ug_DeleteRows(object sender, BeforeRowsDeletedEventArgs e)
        {
            // With nothing selected the handler returns early and the grid's own delete prompt is
            // not turned off.
            if(ug.Selected.Rows.Count < 1 )
                return;

            // The grid's built-in prompt is replaced by the localized question built below.
            e.DisplayPromptMsg = false;
            string msg = "";
            // For several rows the question gives the count; for one row it names that row's ref
            // code.
            if (ug.Selected.Rows.Count > 1)
            {
                msg = General.LanguageUtil.GetLocalizedString(General.LanguageUtil.Helper_AskDeleteMulti) + " " + ug.Selected.Rows.Count + " " + ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_MessageMarkedEntries) + "?";
            }
            else
            {
                msg = ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.Message_SingleStockItemDelete) + " '" + ((StockItemRelationInfo)ug.Selected.Rows[0].ListObject).RefCode + "' " + ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_MessageDelete) + "?";
            }

            DialogResult drMsg = MessageBox.Show(msg, ElviZa.General.LanguageUtil.GetLocalizedString(ElviZa.General.LanguageUtil.General_MessageConfirmDeleteCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // The dialog defaults to No, so pressing Enter cancels the delete.
            if (drMsg == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Disposing components also disposes ToolBarManager and appStyleManager1, since both were
        /// created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        /// <summary>
        /// Builds a fill panel holding the headline label, the search box with its + button and the
        /// grid, with four zero-thickness toolbar dock areas around it. All the grid, text box and
        /// toolbar event handlers are subscribed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.StockItemRelationsList_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ug = new UltraGrid();
            this.txtRefCodeSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblHeadline = new Infragistics.Win.Misc.UltraLabel();
            this.ToolBarManager = new UltraToolbarsManager(this.components);
            this._StockItemPartsList_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._StockItemPartsList_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._StockItemPartsList_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            this.StockItemRelationsList_Fill_Panel.ClientArea.SuspendLayout();
            this.StockItemRelationsList_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefCodeSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarManager)).BeginInit();
            this.SuspendLayout();

            this.StockItemRelationsList_Fill_Panel.ClientArea.Controls.Add(this.ug);
            this.StockItemRelationsList_Fill_Panel.ClientArea.Controls.Add(this.txtRefCodeSearch);
            this.StockItemRelationsList_Fill_Panel.ClientArea.Controls.Add(this.lblHeadline);
            this.StockItemRelationsList_Fill_Panel.Cursor = Cursors.Default;
            this.StockItemRelationsList_Fill_Panel.Dock = DockStyle.Fill;
            this.StockItemRelationsList_Fill_Panel.Location = new Point(0, 0);
            this.StockItemRelationsList_Fill_Panel.Name = "StockItemRelationsList_Fill_Panel";
            this.StockItemRelationsList_Fill_Panel.Size = new Size(500, 300);
            this.StockItemRelationsList_Fill_Panel.TabIndex = 0;

            this.lblHeadline.Dock = DockStyle.Top;
            this.lblHeadline.Location = new Point(0, 0);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new Size(500, 20);
            this.lblHeadline.TabIndex = 0;
            this.lblHeadline.Text = "Related stock items";

            editorButton1.Key = "Add";
            editorButton1.Text = "+";
            this.txtRefCodeSearch.ButtonsRight.Add(editorButton1);
            this.txtRefCodeSearch.Dock = DockStyle.Top;
            this.txtRefCodeSearch.Location = new Point(0, 20);
            this.txtRefCodeSearch.Name = "txtRefCodeSearch";
            this.txtRefCodeSearch.Size = new Size(500, 21);
            this.txtRefCodeSearch.TabIndex = 1;
            this.txtRefCodeSearch.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtRefCodeSearch_EditorButtonClick);
            this.txtRefCodeSearch.KeyPress += new KeyPressEventHandler(this.txtRefCodeSearch_KeyPress);

            this.ug.Dock = DockStyle.Fill;
            this.ug.Location = new Point(0, 41);
            this.ug.Name = "ug";
            this.ug.Size = new Size(500, 259);
            this.ug.TabIndex = 2;
            this.ug.InitializeLayout += new InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeRow += new InitializeRowEventHandler(this.ug_InitializeRow);
            this.ug.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.ug_DeleteRows);
            this.ug.DoubleClickCell += new DoubleClickCellEventHandler(this.ug_DoubleClickCell);
            this.ug.MouseClick += new MouseEventHandler(this.ug_MouseClick);

            this.ToolBarManager.DesignerFlags = 1;
            this.ToolBarManager.DockWithinContainer = this;
            this.ToolBarManager.ShowFullMenusDelay = 500;
            this.ToolBarManager.ToolClick += new ToolClickEventHandler(this.ToolBarManager_ToolClick);

            this._StockItemPartsList_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._StockItemPartsList_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._StockItemPartsList_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._StockItemPartsList_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._StockItemPartsList_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._StockItemPartsList_Toolbars_Dock_Area_Left.Name = "_StockItemPartsList_Toolbars_Dock_Area_Left";
            this._StockItemPartsList_Toolbars_Dock_Area_Left.Size = new Size(0, 300);
            this._StockItemPartsList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolBarManager;

            this._StockItemPartsList_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._StockItemPartsList_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._StockItemPartsList_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._StockItemPartsList_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._StockItemPartsList_Toolbars_Dock_Area_Right.Location = new Point(500, 0);
            this._StockItemPartsList_Toolbars_Dock_Area_Right.Name = "_StockItemPartsList_Toolbars_Dock_Area_Right";
            this._StockItemPartsList_Toolbars_Dock_Area_Right.Size = new Size(0, 300);
            this._StockItemPartsList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolBarManager;

            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.Location = new Point(0, 300);
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.Name = "_StockItemPartsList_Toolbars_Dock_Area_Bottom";
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.Size = new Size(500, 0);
            this._StockItemPartsList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolBarManager;

            this._StockItemPartsList_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._StockItemPartsList_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._StockItemPartsList_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._StockItemPartsList_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._StockItemPartsList_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._StockItemPartsList_Toolbars_Dock_Area_Top.Name = "_StockItemPartsList_Toolbars_Dock_Area_Top";
            this._StockItemPartsList_Toolbars_Dock_Area_Top.Size = new Size(500, 0);
            this._StockItemPartsList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolBarManager;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.StockItemRelationsList_Fill_Panel);
            this.Controls.Add(this._StockItemPartsList_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StockItemPartsList_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StockItemPartsList_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._StockItemPartsList_Toolbars_Dock_Area_Top);
            this.Name = "StockItemRelationsList";
            this.Size = new Size(500, 300);
            this.StockItemRelationsList_Fill_Panel.ClientArea.ResumeLayout(false);
            this.StockItemRelationsList_Fill_Panel.ClientArea.PerformLayout();
            this.StockItemRelationsList_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefCodeSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolBarManager)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region Nested Types

        private partial class StockItemRelationCols
        {
        }

        /// <summary>
        /// Wraps one relation entity for grid binding; the price, title and code columns come from
        /// the related stock item.
        /// </summary>
        private class StockItemRelationInfo
        {
            /// <summary>
            /// Holds either a relation loaded in Init or a new entity built by
            /// AddNewStockItemRelation. The Relation setter writes straight into it.
            /// </summary>
            private StockItemRelationEntity _RelationEntity;

            public StockItemRelationInfo(StockItemRelationEntity x_Relation)
            {
                _RelationEntity = x_Relation;
            }

            public int RelatedStockItemDBID
            {
                get { return _RelationEntity.RelatedStockItemDBID; }
            }

            public int ID
            {
                get { return _RelationEntity.ID; }
            }

            public string RefCode
            {
                // Each of these getters loads the related stock item again by id whenever the grid
                // reads the value.
                get { return new StockItemEntity(RelatedStockItemDBID).Fetched().RefCode; }
            }

            public string CurrencyCode
            {
                get { return new StockItemEntity(RelatedStockItemDBID).Fetched().CurrencyCode; }
            }

            public string Title
            {
                get { return new StockItemEntity(RelatedStockItemDBID).Fetched().Title; }
            }

            public decimal SalesPrice
            {
                get { return new StockItemEntity(RelatedStockItemDBID).Fetched().SalesPrice; }
            }

            public decimal CostPrice
            {
                get { return new StockItemEntity(RelatedStockItemDBID).Fetched().CostPrice; }
            }

            /// <summary>
            /// RelationType is stored as a short and cast to and from the enum. This is the only
            /// bound column with a setter, so it is the only value a grid edit can change.
            /// </summary>
            public ElviZa.Config.StockItemRelationType Relation
            {
                get { return (ElviZa.Config.StockItemRelationType)_RelationEntity.RelationType; }
                set { _RelationEntity.RelationType = (short)value; }
            }

            /// <summary>
            /// Copies only the related id and the relation type into a new entity, so Save inserts
            /// new relation rows.
            /// </summary>
            public StockItemRelationEntity GetStockItemRelation()
            {
                StockItemRelationEntity stockItemRelation = new StockItemRelationEntity();
                stockItemRelation.RelatedStockItemDBID = _RelationEntity.RelatedStockItemDBID;
                stockItemRelation.RelationType = _RelationEntity.RelationType;
                return stockItemRelation;
            }
        }

        /// <summary>
        /// Result of the add checks; Success (0) is the only value that adds a row.
        /// </summary>
        private enum InputError
        {
            Success = 0,
            EmptyTextBox = 1,
            StockItemExists = 2,
            NoStockItemFound = 3,
            SameArticle = 4,
        }

        #endregion
    }
}
