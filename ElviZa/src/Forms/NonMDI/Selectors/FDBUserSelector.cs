/*
 * A modal dialog that lists the session's database users in a grid with a check column and returns
 * the one picked. ShowFormDialog creates the form and calls Init, which loads the users through
 * LoadDbUsers, wraps each in a DbUserRow, marks the row whose ID matches the preselected ID and
 * binds the list. Activating a row moves the single mark, OK or a double-click takes the entity of
 * the first marked row, and Cancel stores null. Init must run before the form is shown, because
 * _DataSource stays null until then and both the activation and OK handlers iterate it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
		/// <summary>
		/// This is the same list object bound to the grid, so marks written through grid cells land
		/// in these rows, and the handlers read the list directly.
		/// </summary>
		private System.Collections.Generic.List<FDBUserSelector.DbUserRow> _DataSource;

		/// <summary>
		/// Must equal the DbUserRow.Username property name, because the grid uses property names as
		/// column keys.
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
		/// key. Returns the chosen user, null when the dialog is cancelled.
		/// </summary>
		public static ElviZa.DAL.EntityClasses.DbuserEntity ShowFormDialog(
			System.Windows.Forms.Form x_Owner,
			int x_SelectedDbUserDBID = 0,
			string x_HeaderText = "",
            string x_ShowFormSettingsKey = "")
		{
			// The caller gets null when the dialog is cancelled or no row is selected. A settings key
			// offers the "always use the current user" option.
			FDBUserSelector r_wndSelector = new FDBUserSelector();
			// Only whether the settings key is empty reaches Init; the key text itself is not used
			// any further.
			r_wndSelector.Init(x_SelectedDbUserDBID, x_HeaderText, !string.IsNullOrEmpty(x_ShowFormSettingsKey));
			if (x_Owner != null)
				r_wndSelector.Owner = x_Owner;
			// ShowDialog blocks until Close is called. If the window is closed any other way,
			// SelectedDBUser keeps its initial null.
			r_wndSelector.ShowDialog();
			return r_wndSelector.SelectedDBUser;
		}

		/// <summary>
		/// The database users (eBay accounts) of the session, placeholder accounts included; none
		/// without a session.
		/// </summary>
		private static List<DbuserEntity> LoadDbUsers()
		{
			// Without a session the list is empty, so the grid shows no rows and OK returns null.
			if (ElviZa.Web.GlobalApp.SessionManager == null)
				return new List<DbuserEntity>();
			// Cast throws InvalidCastException if any returned item is not a DbuserEntity.
			return ElviZa.Web.GlobalApp.SessionManager.DbUserMgr.LoadUsers(false).Cast<DbuserEntity>().ToList();
		}

        private class DbUserRow
		{
			public bool Selected { get; set; }
            public string Username { get; set; }
            /// <summary>
            /// Init never fills this, so it stays null.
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
        /// No keys are handled here; every key goes straight to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
        #endregion

        #region UltraGrid Events
        private void Ug_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // The grid's own selection is cleared so that only the Selected column marks a choice;
            // activating a row selects it alone.
            if (ug.Selected.Rows.Count > 0)
                ug.Selected.Rows.Clear();

            // All marks are cleared first so exactly one row ends up marked. For example, with A
            // marked, activating B leaves A false and B true.
            foreach (DbUserRow r_Row in _DataSource)
                r_Row.Selected = false;
            e.Row.Cells["Selected"].Value = true;
        }
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
        {
			SelectedDBUser = null;
			Close();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
        {
			// With no marked row, FirstOrDefault gives null, so the result is null just as with
			// Cancel.
			DbUserRow r_Row = _DataSource.FirstOrDefault(q => q.Selected);
			SelectedDBUser = r_Row?.DbUser;
			Close();
		}
        #region misc events

        private void ug_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
			// Reuses the OK path; btnOk_Click does not read its null arguments.
			btnOk_Click(null, null);
		}
        #endregion
        #region public methods and properties

        public void Init(int x_SelectedDbUserDBID, string x_HeaderText, bool x_ShowAlwaysUseCurrentDbUserSetting)
        {
            // An empty header keeps the title set by the designer.
            if (!string.IsNullOrEmpty(x_HeaderText))
                this.Text = x_HeaderText;
            chkAlwaysUseCurrentDbUser.Visible = x_ShowAlwaysUseCurrentDbUserSetting;

            // For users with IDs 3, 5 and 7 and x_SelectedDbUserDBID 5, only the second row starts
            // marked; with the default 0, none is marked unless a user has ID 0.
            _DataSource = LoadDbUsers().Select(u => new DbUserRow() { Selected = u.ID == x_SelectedDbUserDBID, Username = u.EBayUser, DbUser = u }).ToList();
            // Each call builds and binds a new list, so marks from an earlier call are lost.
            ug.DataSource = _DataSource;
            ug.DataBind();
        }
        #endregion
        #region Initialize UltraGrid
        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only the check column and the user name are shown; the entity stays behind the row.
            e.Layout.Bands[0].Columns["DbUser"].Hidden = true;
            e.Layout.Bands[0].Columns["Logo"].Hidden = true;
            // The user name is read-only, so only the Selected column can change.
            e.Layout.Bands[0].Columns[Cols.Username].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
       	}
        #endregion
        #region Properties
        /// <summary>
        /// Only the OK and Cancel handlers assign this.
        /// </summary>
        public DbuserEntity SelectedDBUser
		{
			get 
			{
                return m_SelectedDbUser;
			}
			private set
			{
                m_SelectedDbUser = value;
			}
		}

		/// <summary>
		/// The always-use-current-user check box: read and set.
		/// </summary>
		public bool DontShowFormInFututer
		{
			get
			{
		        // ShowFormDialog returns only the entity, so this value is reachable only by
		        // callers that create and show the form themselves.
		        return chkAlwaysUseCurrentDbUser.Checked;
			}
			set
			{
                chkAlwaysUseCurrentDbUser.Checked = value;
			}
		}
        #endregion
        /// <summary>
        /// The container also owns the tooltip manager, so disposing it releases that component as
        /// well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkAlwaysUseCurrentDbUser = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ug);
            this.panel1.Controls.Add(this.chkAlwaysUseCurrentDbUser);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 311);
            this.panel1.TabIndex = 0;
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(434, 287);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Ug_BeforeRowActivate);
            this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
            // 
            // chkAlwaysUseCurrentDbUser
            // 
            this.chkAlwaysUseCurrentDbUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkAlwaysUseCurrentDbUser.Location = new System.Drawing.Point(0, 287);
            this.chkAlwaysUseCurrentDbUser.Name = "chkAlwaysUseCurrentDbUser";
            this.chkAlwaysUseCurrentDbUser.Size = new System.Drawing.Size(434, 24);
            this.chkAlwaysUseCurrentDbUser.TabIndex = 1;
            this.chkAlwaysUseCurrentDbUser.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 12000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // FDBUserSelector
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 351);
            this.Controls.Add(this.panel1);
            this.Name = "FDBUserSelector";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
