/*
 * Edits the number range settings in a grid. Init loads the ranges already used for documents and
 * the settings list, then binds the list to the grid, which fires InitializeLayout for captions
 * and column order and InitializeRow for each row's Disabled flag and editability. The Add and
 * Delete links change the bound list in memory, and deletions are only queued. Save deletes the
 * queued settings and then saves all remaining ones. Init must run before a link is clicked or
 * Save is called, because until then the lists are null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL;
using ElviZa.Config;
using Infragistics.Win;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Admin
{
    public class NumberRangeList : UserControl
    {
        /// <summary>
        /// Number ranges already used for documents, by range Uid. A range found here is disabled
        /// and its first number stays read-only.
        /// </summary>
        private Dictionary<Guid, int> _LastNumbersByNumberRangeUid;
        /// <summary>
        /// The list the grid is bound to. Add and Delete change it directly and then reload the
        /// grid, and Save writes every item in it.
        /// </summary>
        private List<NumberRangeSetting> _Settings;
        /// <summary>
        /// Settings removed with Delete that are waiting to be deleted on Save. Init replaces this
        /// list, so pending deletions are dropped if Init runs again before Save.
        /// </summary>
        private List<NumberRangeSetting> _NumberRangeSettingsToDelete;
        private System.ComponentModel.IContainer components;
        private UltraGrid ugrid;
        /// <summary>
        /// Its href values are the LinkRef strings that lnkCmd_LinkClicked dispatches on.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;

        public NumberRangeList()
        {
            InitializeComponent();
        }

        private void ugrid_ClickCell(object sender, ClickCellEventArgs e)
        {
        }
        private void ugrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs for every row at each refresh, so Disabled is kept in step with actual use on every
        /// reload.
        /// </summary>
        private void ugrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only if new or it is an uninitialized setting do we allow editing
            UltraGridRow row = e.Row;
            // Rows whose list object is not a NumberRangeSetting are left unchanged.
            NumberRangeSetting setting = row.ListObject as NumberRangeSetting;

            // Update the disabled flag based on current used
            if (setting != null)
            {
                // Set only when it differs, so an unchanged row is not marked dirty.
                if (setting.Disabled != _LastNumbersByNumberRangeUid.ContainsKey(setting.Uid))
                {
                    // For example, a setting whose Uid is a key in the used map becomes Disabled =
                    // true. If a later Init's map no longer holds that Uid, the flag goes back to
                    // false on the next reload.
                    setting.Disabled = _LastNumbersByNumberRangeUid.ContainsKey(setting.Uid);
                }
                // New rows and unused ranges may be edited. A used range gets its first number
                // locked, and the column tooltip explains why.
                if (setting.IsNew)
                {
                    // IsNew is checked first, so a new row stays fully editable even if its Uid
                    // appears in the used map.
                    row.Activation = Activation.AllowEdit;
                }
                else if (_LastNumbersByNumberRangeUid.ContainsKey(setting.Uid))
                {
                    // Only the FirstNumber cell is locked here. The row's other cells keep
                    // whatever activation they already had.
                    row.Cells["FirstNumber"].Activation = Activation.NoEdit;
                    // ToolTipText is set on the column, so the text applies to the FirstNumber
                    // cells of all rows, not just this row.
                    ugrid.DisplayLayout.Bands[0].Columns["FirstNumber"].ToolTipText =
                        LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_ColumnToolTip);
                }
                else
                {
                    row.Activation = Activation.AllowEdit;
                    ugrid.DisplayLayout.Bands[0].Columns["FirstNumber"].ToolTipText =
                        LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_ColumnToolTip);
                }
            }
        }

        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from navigating to the href, because the link only selects a
            // command.
            e.OpenLink = false;
            // Commits the cell being edited before the list changes, so the typed value is not
            // lost.
            ugrid.PerformAction(UltraGridAction.ExitEditMode);
            // LinkRef matches the href values written in lnkCmd.Value.
            if (e.LinkRef == "Add")
            {
                DoAddNumberRangeSetting();
            }
            // A separate if rather than else; only one of the two values can match.
            if (e.LinkRef == "Delete")
            {
                DoRemoveSelectedNumberRangeSetting();
            }
        }

        /// <summary>
        /// Must run before the grid is shown; InitializeRow reads _LastNumbersByNumberRangeUid and
        /// fails if it is null.
        /// </summary>
        public void Init()
        {
            // Only the keys are read in this control. A Uid present here marks the range as used.
            _LastNumbersByNumberRangeUid = BL_AuctionStudioBase.GetUsedNumberRangeTypeLatestNumbers();
            _Settings = BL_Config.GetNumberRangeSettings(true);
            _NumberRangeSettingsToDelete = new List<NumberRangeSetting>();

            // Clearing first makes the grid rebind even when the same list instance is assigned
            // again.
            ugrid.DataSource = null;
            // Binding fires InitializeLayout and InitializeRow, so the used map must already be
            // set by the line above.
            ugrid.DataSource = _Settings;
        }

        public bool Save()
        {
            foreach (NumberRangeSetting setting in _NumberRangeSettingsToDelete)
            {
                // Deletions run before the saves, so a removed setting is not written back first.
                BL_NumberRanges.DeleteNumberRangeSetting(setting);
            }
            // Cleared so a second Save does not delete the same settings again.
            _NumberRangeSettingsToDelete.Clear();

            // Every setting is saved, changed or not; the method always returns true.
            foreach (NumberRangeSetting setting in _Settings)
            {
                BL_NumberRanges.SaveNumberRangeSetting(setting);
            }
            return true;
        }

        #region Layout init

        private void ugrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The handler does nothing unless it is raised by an UltraGrid.
            UltraGrid grid = sender as UltraGrid;
            if (grid == null)
            {
                return;
            }
            UltraGridLayout layout = e.Layout;
            // Only band 0 is configured, matching the SingleBand view set below.
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            // Cells cannot be selected. Delete then uses the selected row, or else the active row,
            // through GridHelper.
            layout.Override.SelectTypeCell = SelectType.None;

            // General look and behavior settings for Ultragrid

            layout.Override.SpecialRowSeparator = SpecialRowSeparator.None;
            layout.Override.SpecialRowSeparatorHeight = 0;
            layout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            layout.Override.CellAppearance.TextHAlign = HAlign.Left;
            layout.ScrollBounds = ScrollBounds.ScrollToFill;
            layout.ScrollStyle = ScrollStyle.Immediate;

            // Band
            band.HeaderVisible = false;

            // Columns
            band.Columns[NumberRangeUgridColumns.DisplayText].Header.Caption = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_DisplayText_Header);
            // VisiblePosition values 0 to 5 fix the column order: DisplayText, Type, Prefix,
            // Suffix, FirstNumber, MaximumNumber.
            band.Columns[NumberRangeUgridColumns.DisplayText].Header.VisiblePosition = 0;
            band.Columns[NumberRangeUgridColumns.DisplayText].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns[NumberRangeUgridColumns.DisplayText].Width = 100;

            band.Columns["Type"].Header.Caption = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_Type_Header);
            band.Columns["Type"].Header.VisiblePosition = 1;
            band.Columns["Type"].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns["Type"].Width = 120;
            // The Type column shows the entries of this value list instead of the raw stored
            // value.
            band.Columns["Type"].ValueList = ValueListCreator.GetNumberRangeTypeValueList();

            band.Columns["Prefix"].Header.Caption = LocalizationManager.GetString(LocalizationKey.Entity_NumberRangSetting_AffixControl_Prefix_Header);
            band.Columns["Prefix"].Header.VisiblePosition = 2;
            band.Columns["Prefix"].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns["Prefix"].Width = 60;
            band.Columns["Prefix"].ToolTipText = LocalizationManager.GetString(LocalizationKey.Entity_NumberRangeSetting_AffixControl_Prefix_Tooltip);

            band.Columns["Suffix"].Header.Caption = LocalizationManager.GetString(LocalizationKey.Entity_NumberRangSetting_AffixControl_Suffix_Header);
            band.Columns["Suffix"].Header.VisiblePosition = 3;
            band.Columns["Suffix"].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns["Suffix"].Width = 60;
            band.Columns["Suffix"].ToolTipText = LocalizationManager.GetString(LocalizationKey.Entity_NumberRangeSetting_AffixControl_Suffix_Tooltip);

            band.Columns["FirstNumber"].Header.Caption =  LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_Header);
            band.Columns["FirstNumber"].Header.VisiblePosition = 4;
            band.Columns["FirstNumber"].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns["FirstNumber"].Width = 60;
            // This is the same text InitializeRow later sets on the column for existing rows.
            band.Columns["FirstNumber"].ToolTipText = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_FirstNumber_ColumnToolTip);
            // FirstNumber uses a plain int provider, MaximumNumber an int? one, so only the
            // maximum can be left empty.
            band.Columns["FirstNumber"].SpecifyNullableValueProvider<int>();

            band.Columns["MaximumNumber"].Header.Caption = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_MaximumNumber_Header);
            band.Columns["MaximumNumber"].Header.VisiblePosition = 5;
            band.Columns["MaximumNumber"].Header.FixedHeaderIndicator = FixedHeaderIndicator.None;
            band.Columns["MaximumNumber"].Width = 60;
            band.Columns["MaximumNumber"].ToolTipText = LocalizationManager.GetString(LocalizationKey.Forms_MainOverviewForm_MainOverviewFormBaseSettings_NumberRangeLayoutControl_ControlUgrid_MaximumNumber_ColumnToolTip);
            band.Columns["MaximumNumber"].SpecifyNullableValueProvider<int?>();

        }

        #endregion

        private void DoAddNumberRangeSetting()
        {
            NumberRangeSetting ns = new NumberRangeSetting();
            // IsNew makes InitializeRow allow editing the whole row whatever the used map holds.
            ns.IsNew = true;
            _Settings.Add(ns);
            // A List<T> raises no change notifications, so the grid only shows the new item after
            // this reload, which also runs InitializeRow for the rows.
            ugrid.Rows.Refresh(RefreshRow.ReloadData);
        }
        private void DoRemoveSelectedNumberRangeSetting()
        {
            // Nothing selected means nothing to delete.
            NumberRangeSetting removeSetting = GridHelper.GetSelectedListObject<NumberRangeSetting>(ugrid);
            // Returns when neither a selected row nor an active row holds a setting.
            if (removeSetting == null)
            {
                return;
            }
            else
            {
                // Queued instead of deleted at once, so the deletion takes effect only when Save
                // runs.
                _NumberRangeSettingsToDelete.Add(removeSetting);
                // Removes the setting by reference from the bound list, and the reload below drops
                // its row from the grid.
                _Settings.Remove(removeSetting);
                // Reloading also re-runs InitializeRow, so the activation and Disabled values of
                // the remaining rows are reapplied.
                ugrid.Rows.Refresh(RefreshRow.ReloadData);
            }
        }

        private void SetValueListForNumberRangeType(UltraGridLayout x_Layout, UltraGridBand x_Band, string x_ColumnName)
        {
            UltraGridColumn column = x_Band.Columns[x_ColumnName];

            if (column != null)
            {
                column.ValueList = ValueListCreator.GetNumberRangeTypeValueList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ugrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ugrid
            // 
            this.ugrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugrid.Location = new System.Drawing.Point(0, 24);
            this.ugrid.Name = "ugrid";
            this.ugrid.Size = new System.Drawing.Size(500, 276);
            this.ugrid.TabIndex = 1;
            this.ugrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugrid_InitializeLayout);
            this.ugrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugrid_InitializeRow);
            this.ugrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugrid_ClickCell);
            this.ugrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugrid_DoubleClickCell);
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkCmd.Location = new System.Drawing.Point(0, 0);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(500, 24);
            this.lnkCmd.TabIndex = 0;
            this.lnkCmd.TabStop = true;
            this.lnkCmd.Value = "<a href=\"Add\">Add</a>&nbsp;&nbsp;<a href=\"Delete\">Delete</a>";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // NumberRangeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugrid);
            this.Controls.Add(this.lnkCmd);
            this.Name = "NumberRangeList";
            this.Size = new System.Drawing.Size(500, 300);
            ((System.ComponentModel.ISupportInitialize)(this.ugrid)).EndInit();
            this.ResumeLayout(false);
        }

        #region Ultragrid column names

        /// <summary>
        /// The constant values must equal the column names the grid creates for the bound
        /// NumberRangeSetting properties, or the band's column lookups fail.
        /// </summary>
        private class NumberRangeUgridColumns
        {
            public const string DisplayText = "DisplayText";
            public const string Type = "Type";
        }

        #endregion
    }
}
