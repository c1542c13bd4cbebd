/*
 * Asks for the name of an export configuration and, optionally, its data source. The caller first
 * calls Init with a PersistentItemManager, a flag for showing the source list and a default
 * source, and Init fills and presets the combo box. On OK the trimmed name must be non-empty and
 * unused by the manager's items. Only then is CloseOK called; otherwise an error label explains
 * why. Afterwards ExportConfigName and ExportDataSource give the results.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using CommonControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FExportConfigMetaData.
	/// </summary>
	public class FExportConfigMetaData : FBaseDialog
	{
		/// <summary>
		/// May be null, and so may its Items; either way CheckConfigName skips the duplicate check.
		/// </summary>
		PersistentItemManager _Pim;
		private UltraTextEditorEx txtName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSource;
		private Infragistics.Win.Misc.UltraLabel lblError;
		private System.Windows.Forms.Label lblExportDataSources;
		/// <summary>
		/// The source given to Init, returned by ExportDataSource when the list is hidden or its
		/// value is not a source.
		/// </summary>
		private ExportConfig.ExportDataSource _ExportDataSource;

		public FExportConfigMetaData()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtName = new CommonControls.UltraTextEditorEx();
			this.lblExportDataSources = new System.Windows.Forms.Label();
			this.cboSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblError = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.cboSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 14);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(96, 20);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(108, 12);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(190, 21);
			this.txtName.TabIndex = 0;
			// 
			// lblExportDataSources
			// 
			this.lblExportDataSources.Location = new System.Drawing.Point(8, 46);
			this.lblExportDataSources.Name = "lblExportDataSources";
			this.lblExportDataSources.Size = new System.Drawing.Size(96, 20);
			// 
			// cboSource
			// 
			this.cboSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboSource.Location = new System.Drawing.Point(108, 44);
			this.cboSource.Name = "cboSource";
			this.cboSource.Size = new System.Drawing.Size(190, 21);
			this.cboSource.TabIndex = 1;
			// 
			// lblError
			// 
			this.lblError.Location = new System.Drawing.Point(8, 78);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(290, 40);
			this.lblError.Visible = false;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// FExportConfigMetaData
			// 
			this.ClientSize = new System.Drawing.Size(308, 170);
			// the controls lie in FBase's client area, which fills the form above the dialog's footer
			this.ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientArea.Controls.Add(this.ultraLabel9);
			this.ClientArea.Controls.Add(this.txtName);
			this.ClientArea.Controls.Add(this.lblExportDataSources);
			this.ClientArea.Controls.Add(this.cboSource);
			this.ClientArea.Controls.Add(this.lblError);
			this.Name = "FExportConfigMetaData";
			this.Load += new System.EventHandler(this.FExportConfigMetaData_Load);
			((System.ComponentModel.ISupportInitialize)(this.cboSource)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Init

		public void Init(ElviZa.BLL.Misc.PersistentItemManager x_Pim, bool x_ShowExportDataSources, ExportConfig.ExportDataSource x_ExportDataSource)
		{
			// the data sources that have an export view, the given one chosen; shown only when asked for
			_Pim = x_Pim;
			_ExportDataSource = x_ExportDataSource;
			// Clearing first keeps a repeated Init call from listing the sources twice.
			cboSource.Items.Clear();
			foreach (ExportConfig.ExportDataSource source in ExportConfig.GetAvailableExportDataSources())
				cboSource.Items.Add(source, source.ToString());
			cboSource.Value = x_ExportDataSource;
			cboSource.Visible = lblExportDataSources.Visible = x_ShowExportDataSources;
		}

		public string ExportConfigName 
		{ 
			get
			{
				// Trimmed, so a name of only blanks counts as empty in CheckConfigName; the setter
				// stores its text untrimmed.
				return txtName.Text.Trim();
			}
			set
			{
				txtName.Text = value;
			}
		} 

		public ExportConfig.ExportDataSource ExportDataSource
		{
			get
			{
				// Example: with the list hidden, a source X given to Init is returned whatever the
				// combo holds; with it visible but holding no source value, X is returned too.
				return cboSource.Visible && cboSource.Value is ExportConfig.ExportDataSource ? (ExportConfig.ExportDataSource)cboSource.Value : _ExportDataSource;
			}
		}
		#endregion

		#region btnOk_Click

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// the dialog stays open while the name is empty or taken (its OK button sets no result: under Mono that closes it at once)
			if (CheckConfigName())
				CloseOK();
		}

		bool CheckConfigName()
		{
			string name = ExportConfigName;
			// The comparison is exact and case-sensitive: with an item named "Orders", "orders"
			// passes, while " Orders " trims to "Orders" and fails.
			bool ok = name.Length > 0 && (_Pim == null || _Pim.Items == null || !_Pim.Items.Exists(item => item.Name == name));
			lblError.Text = ok ? "" : (name.Length == 0 ? "A name is needed." : "The name is taken: " + name);
			lblError.Visible = !ok;
			return ok;
		}

		#endregion 

		#region FExportConfigMetaData_Load
		private void FExportConfigMetaData_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
