using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.BLL;


namespace ElviZa.Forms.NonMDI.Selectors
{
	/// <summary>
	/// Summary description for FDBUserSelector.
	/// </summary>
	public class FDBUserSelector : ElviZa.Forms.FBaseDialog
	{
		private System.Collections.Generic.List<FDBUserSelector.DbUserRow> _DataSource;

		/// <summary>
		/// Column keys for the grid. Username must keep matching the DbUserRow property name of the
		/// same spelling.
		/// </summary>
		private class Cols
		{
			public const string Username = "Username";
		}
        private DbuserEntity m_SelectedDbUser;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysUseCurrentDbUser;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;


		/// <summary>
		/// Every parameter is optional: 0 for the user ID and empty strings for header and settings
		/// key. As shown, the method always returns null whatever is passed.
		/// </summary>
		public static ElviZa.DAL.EntityClasses.DbuserEntity ShowFormDialog(
			System.Windows.Forms.Form x_Owner,
			int x_SelectedDbUserDBID = 0,
			string x_HeaderText = "",
            string x_ShowFormSettingsKey = "")
		{
			return null;
		}

        /// <summary>
        /// One grid row per database user. Selected and Username are display values; DbUser holds
        /// the entity that the row stands for.
        /// </summary>
        private class DbUserRow
		{
			public bool Selected { get; set; }
            public string Username { get; set; }
            /// <summary>
            /// Raw image bytes. Null or empty means the row has no logo.
            /// </summary>
            public byte[] Logo { get; set; }
			public DbuserEntity DbUser { get; set; }

		}

		#region constructor

		public FDBUserSelector()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

        }

		#endregion

        #region Keyboard Handling
        /// <summary>
        /// Returning true tells Windows Forms the key is already handled. Every key combination
        /// therefore skips the base form's command-key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			return true;
		}
        #endregion

        #region UltraGrid Events
        private void Ug_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
        }
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
        {
		}

		private void btnOk_Click(object sender, System.EventArgs e)
        {
		}
        #region misc events

        private void ug_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
		}
        #endregion
        #region public methods and properties

        /// <summary>
        /// Unlike ShowFormDialog, all three arguments are required here, including whether the
        /// always-use-current-user option is offered.
        /// </summary>
        public void Init(int x_SelectedDbUserDBID, string x_HeaderText, bool x_ShowAlwaysUseCurrentDbUserSetting)
        {
        }
        #endregion
        #region Initialize UltraGrid
        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
       	}
        #endregion
        #region Properties
        /// <summary>
        /// Read-only from outside. The setter is private, so only this form can change the
        /// selection.
        /// </summary>
        public DbuserEntity SelectedDBUser
		{
			get 
			{
                return null;
			}
			private set
			{
			}
		}

		/// <summary>
		/// As shown, the getter always returns true and the setter discards the assigned value.
		/// </summary>
		public bool DontShowFormInFututer
		{
			get
			{
		        return true;
			}
			set
			{

			}
		}
        #endregion
        protected override void Dispose(bool disposing)
        {
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
	}
}
