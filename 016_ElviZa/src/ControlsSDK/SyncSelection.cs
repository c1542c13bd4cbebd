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
        /// One entry in the sync options list; ToString returns DisplayText so the list shows the
        /// display text for each option.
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
        /// Flag for check-state updates made by code, so the check-change handling can tell them
        /// apart from user clicks and avoid re-entering itself.
        /// </summary>
        private bool _IsUpdateingCheckedState = false;

        /// <summary>
        /// All child controls are created in InitializeComponent, so none of the fields can be used
        /// before this call.
        /// </summary>
        public SyncSelection()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the controls whenever the pointer enters a list element, so their state
        /// follows the current list contents.
        /// </summary>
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

        /// <summary>
        /// Calls base Dispose.
        /// </summary>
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
        }
        #endregion

        #region Events

        private void SyncSelection_Load(object sender, System.EventArgs e)
        {
        }
		#endregion

		#region Update Controls
		/// <summary>
		/// Called from the app whenever the user has changed e.g. the item-selection
		/// </summary>
		public void UpdateGUI()
		{
		}

		/// <summary>
		/// Fills the available sync options
		/// </summary>
		private void FillSyncOptionsListbox()
		{
		}
		#endregion

        #region Sync-Selection

        /// <summary>
        /// Applies a new check state to the item at the clicked index.
        /// </summary>
        private void UpdateCheckState(int x_ClickedItemIndex, System.Windows.Forms.CheckState x_NewValue)
        {

        }
        #endregion

        #region User Actions
        private void btnSync_Click(object sender, System.EventArgs e)
        {
        }

        private void btnUncheckAll_Click(object sender, System.EventArgs e)
        {
        }

        private void btnCheckAll_Click(object sender, System.EventArgs e)
        {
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
