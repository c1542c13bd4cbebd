/*
 * Shows the scheduler's listed tasks as a checkbox list and queues the checked ones for a
 * send/receive run. On load the list is filled from the static task holder's Instance, and the
 * sync button stays enabled only while at least one item is checked. Each item holds a
 * PropertyStruct whose Tag is the task's name; those names, with the all-accounts check box, are
 * what the sync button passes on. Bulk check and uncheck set a flag, so the per-item check event
 * skips its refresh and one refresh runs at the end.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa;
using System.Linq;
using ElviZa.BLL;
using CommonControls;

namespace ElviZa.ControlsSDK
{
    public class SyncSelection : System.Windows.Forms.UserControl
    {
        private Infragistics.Win.UltraWinListView.UltraListView lstSyncOptions;
        private UltraButtonEx btnSync;
        private UltraButtonEx btnUncheckAll;
        private UltraButtonEx btnCheckAll;
        protected ElviZa.Controls.AppHelpProvider appHelpProvider1;
        private System.Windows.Forms.LinkLabel lnkCmd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSyncAllEBayAccounts;
        /// <summary>
        /// Item value: ToString returns DisplayText, so the list shows the caption, while Tag
        /// carries the task name that the sync button collects.
        /// </summary>
        private struct PropertyStruct
        {
            public string DisplayText;
            public string PropertyName;
            public object Tag;
			public string ToolTip;

            public override string ToString()
            {
                return DisplayText;
            }
		}
        /// <summary>
        /// True while SetCheckState changes many items, so lstSyncOptions_ItemCheckStateChanged
        /// skips UpdateGUI for each one.
        /// </summary>
        private bool _IsUpdateingCheckedState = false;

        public SyncSelection()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        private void lstSyncOptions_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            UpdateGUI();
        }

        public void SaveSelection()
        {
        }

        public void RestoreSelection()
		{
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.appHelpProvider1 = new ElviZa.Controls.AppHelpProvider();
            this.lstSyncOptions = new Infragistics.Win.UltraWinListView.UltraListView();
            this.chkSyncAllEBayAccounts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkCmd = new System.Windows.Forms.LinkLabel();
            this.btnCheckAll = new CommonControls.UltraButtonEx();
            this.btnUncheckAll = new CommonControls.UltraButtonEx();
            this.btnSync = new CommonControls.UltraButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.lstSyncOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // lstSyncOptions
            // 
            this.lstSyncOptions.CheckBoxes = true;
            this.lstSyncOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSyncOptions.Name = "lstSyncOptions";
            this.lstSyncOptions.TabIndex = 0;
            this.lstSyncOptions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lstSyncOptions.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lstSyncOptions_ItemCheckStateChanged);
            // 
            // chkSyncAllEBayAccounts
            // 
            this.chkSyncAllEBayAccounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkSyncAllEBayAccounts.Name = "chkSyncAllEBayAccounts";
            this.chkSyncAllEBayAccounts.Size = new System.Drawing.Size(226, 20);
            this.chkSyncAllEBayAccounts.TabIndex = 1;
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(226, 16);
            this.lnkCmd.TabIndex = 2;
            this.lnkCmd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(226, 24);
            this.btnCheckAll.TabIndex = 3;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(226, 24);
            this.btnUncheckAll.TabIndex = 4;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnSync
            // 
            this.btnSync.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(226, 28);
            this.btnSync.TabIndex = 5;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // SyncSelection
            // 
            this.Controls.Add(this.lstSyncOptions);
            this.Controls.Add(this.chkSyncAllEBayAccounts);
            this.Controls.Add(this.lnkCmd);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.btnUncheckAll);
            this.Controls.Add(this.btnSync);
            this.Name = "SyncSelection";
            this.Size = new System.Drawing.Size(226, 260);
            this.Load += new System.EventHandler(this.SyncSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstSyncOptions)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Events

        private void SyncSelection_Load(object sender, System.EventArgs e)
        {
            // The list is filled before the button state is computed, so UpdateGUI sees the final
            // items; with no items the button starts disabled.
            FillSyncOptionsListbox();
            RestoreSelection();
            UpdateGUI();
        }

        private void lstSyncOptions_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            if (!_IsUpdateingCheckedState)
                UpdateGUI();
        }
		#endregion

		#region Update Controls
		/// <summary>
		/// Called from the app whenever the user has changed e.g. the item-selection
		/// </summary>
		public void UpdateGUI()
		{
			// Send/receive runs when an option is checked.
			btnSync.Enabled = lstSyncOptions.Items.Any(i => i.CheckState == System.Windows.Forms.CheckState.Checked);
		}

		/// <summary>
		/// Fills the available sync options
		/// </summary>
		private void FillSyncOptionsListbox()
		{
			// The scheduler's listed tasks (as the scheduler's settings pane lists them), each shown by its caption.
			lstSyncOptions.Items.Clear();
			// Without a task holder instance the list stays empty and the sync button stays
			// disabled.
			if (EbayTasks.Instance == null)
				return;
			foreach (BLL.ScheduleTask l_Task in EbayTasks.Instance.Scheduler.List)
				if (l_Task.ShowInList)
					lstSyncOptions.Items.Add(l_Task.Name, new PropertyStruct { DisplayText = l_Task.DisplayName, PropertyName = l_Task.Name, Tag = l_Task.Name });
		}
		#endregion

        #region Sync-Selection

        private void UpdateCheckState(int x_ClickedItemIndex, System.Windows.Forms.CheckState x_NewValue)
        {

        }
        #endregion

        #region User Actions
        private void btnSync_Click(object sender, System.EventArgs e)
        {
            // The checked tasks are queued one by one, for the active eBay account or all of them, once the main window agrees.
            System.Collections.ArrayList l_Tasks = new System.Collections.ArrayList(lstSyncOptions.Items
                .Where(i => i.CheckState == System.Windows.Forms.CheckState.Checked).Select(i => ((PropertyStruct)i.Value).Tag).ToList());
            // Nothing runs when no item is checked or no task holder exists. When a main window
            // exists it must agree through PreSendReceive; without one, the run goes ahead without
            // asking.
            if (l_Tasks.Count == 0 || EbayTasks.Instance == null || (Forms.FMdiMain.Instance != null && !Forms.FMdiMain.Instance.PreSendReceive()))
                return;
            EbayTasks.Instance.RunTasksOneByOne(l_Tasks, chkSyncAllEBayAccounts.Checked);
        }

        private void btnUncheckAll_Click(object sender, System.EventArgs e)
        {
            SetCheckState(System.Windows.Forms.CheckState.Unchecked);
        }

        private void btnCheckAll_Click(object sender, System.EventArgs e)
        {
            SetCheckState(System.Windows.Forms.CheckState.Checked);
        }

        /// <summary>
        /// Checks or unchecks every option.
        /// </summary>
        private void SetCheckState(System.Windows.Forms.CheckState x_State)
        {
            // Set before the loop and cleared after it, so the check-state event fires without a
            // refresh per item; UpdateGUI then runs once for the final state.
            _IsUpdateingCheckedState = true;
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem l_Item in lstSyncOptions.Items)
                l_Item.CheckState = x_State;
            _IsUpdateingCheckedState = false;
            UpdateGUI();
        }

        private void lnkCmd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
		#endregion
		#region sync right
		private void UpdateAppUserPermissions()
		{
		}

		private void UpdateCheckedStateForDbUser()
		{
		}

		private ElviZa.AppStyle.AppStyleManager appStyleManager1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.ComponentModel.IContainer components;
		#endregion
	}
}
