/*
 * A dialog for editing export configurations kept in a PersistentItemManager. Init hands it the
 * configuration to show and the manager, and must run before the dialog is shown. On load,
 * UpdateGui copies the configuration into the boxes and labels; UpdateValues copies the boxes
 * back. The New, Copy, Rename and Delete links change the manager's items, save them, and show the
 * result. OK writes the boxes back and saves.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utils;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using CommonControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Description of FExportConfig
	/// </summary>
	public class FExportConfig : FBaseDialog
	{
		#region private
		/// <summary>
		/// Store of every configuration; the command handlers add to or remove from its Items and
		/// then save it, and GetNewName checks names against it.
		/// </summary>
		PersistentItemManager _Pim;
		/// <summary>
		/// The configuration on screen; it is null before Init, after the last one is deleted, or
		/// when creating one on load is cancelled.
		/// </summary>
		ElviZa.BLL.Misc.ExportConfig _ExportConfig;
		System.ComponentModel.Container components;
		UltraGrid _Ug;
		System.Windows.Forms.LinkLabel lnkCmd;
		protected Utils.ThemeChanger _ThemeChanger;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private System.Windows.Forms.LinkLabel lnkToggleSystemState;
		private System.Windows.Forms.LinkLabel lnkShowExportFields;
		private System.Windows.Forms.LinkLabel lnkUserSpecificData;
		private UltraTextEditorEx txtHint;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private System.Windows.Forms.LinkLabel lnkShowExportFilter;
		private System.Windows.Forms.LinkLabel lnkShowExportFormat;
		private UltraTextEditorEx txtName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel lblFilterExists;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel lblFieldCount;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel lblDataSource;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private UltraTextEditorEx txtExecuteProgramAfterExport;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private UltraTextEditorEx txtDefaultExportFilename;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private UltraTextEditorEx txtDefaultExportDir;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private System.Windows.Forms.Panel panel1;
		private UltraTextEditorEx txtExtendedHint;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		#endregion

		#region constructor/destructor

		public FExportConfig()
		{
			InitializeComponent();
			// the command links, each link's data the command lnkCmd_LinkClicked runs
			lnkCmd.Text = "New | Copy | Rename | Delete";
			// Clearing first means only the four command ranges are clickable. The offsets come
			// from IndexOf: "New" starts at 0, "Copy" at 6, "Rename" at 13 and "Delete" at 22.
			// Each link's data is the word that lnkCmd_LinkClicked switches on.
			lnkCmd.Links.Clear();
			foreach (string cmd in new[] { "New", "Copy", "Rename", "Delete" })
				lnkCmd.Links.Add(lnkCmd.Text.IndexOf(cmd), cmd.Length, cmd);
		}

		/// <summary>
		/// The data the list exports: a new configuration is made for it; for the active list its data source is asked.
		/// </summary>
		public ExportConfig.ExportDataSource DataToExport { get; set; } = ExportConfig.ExportDataSource.ActiveList;
		
		private void lnkUserSpecificData_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lnkCmd = new System.Windows.Forms.LinkLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtName = new CommonControls.UltraTextEditorEx();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.txtHint = new CommonControls.UltraTextEditorEx();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtExtendedHint = new CommonControls.UltraTextEditorEx();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDefaultExportDir = new CommonControls.UltraTextEditorEx();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDefaultExportFilename = new CommonControls.UltraTextEditorEx();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.txtExecuteProgramAfterExport = new CommonControls.UltraTextEditorEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblDataSource = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFieldCount = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lblFilterExists = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.lnkShowExportFields = new System.Windows.Forms.LinkLabel();
			this.lnkShowExportFilter = new System.Windows.Forms.LinkLabel();
			this.lnkShowExportFormat = new System.Windows.Forms.LinkLabel();
			this.lnkUserSpecificData = new System.Windows.Forms.LinkLabel();
			this.lnkToggleSystemState = new System.Windows.Forms.LinkLabel();
			this.ultraTabControl1.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl1.Controls.Add(this.txtName);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
			this.ultraTabPageControl1.Controls.Add(this.txtHint);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Controls.Add(this.txtExtendedHint);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
			this.ultraTabPageControl1.Controls.Add(this.txtDefaultExportDir);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
			this.ultraTabPageControl1.Controls.Add(this.txtDefaultExportFilename);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
			this.ultraTabPageControl1.Controls.Add(this.txtExecuteProgramAfterExport);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(440, 270);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(8, 12);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel9.TabIndex = 0;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(136, 10);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(296, 21);
			this.txtName.TabIndex = 1;
			// 
			// ultraLabel12
			// 
			this.ultraLabel12.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel12.TabIndex = 2;
			// 
			// txtHint
			// 
			this.txtHint.Location = new System.Drawing.Point(136, 38);
			this.txtHint.Name = "txtHint";
			this.txtHint.Size = new System.Drawing.Size(296, 21);
			this.txtHint.TabIndex = 3;
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(8, 68);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel2.TabIndex = 4;
			// 
			// txtExtendedHint
			// 
			this.txtExtendedHint.Location = new System.Drawing.Point(136, 66);
			this.txtExtendedHint.Multiline = true;
			this.txtExtendedHint.Name = "txtExtendedHint";
			this.txtExtendedHint.Size = new System.Drawing.Size(296, 80);
			this.txtExtendedHint.TabIndex = 5;
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(8, 156);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel5.TabIndex = 6;
			// 
			// txtDefaultExportDir
			// 
			this.txtDefaultExportDir.Location = new System.Drawing.Point(136, 154);
			this.txtDefaultExportDir.Name = "txtDefaultExportDir";
			this.txtDefaultExportDir.Size = new System.Drawing.Size(296, 21);
			this.txtDefaultExportDir.TabIndex = 7;
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(8, 184);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel10.TabIndex = 8;
			// 
			// txtDefaultExportFilename
			// 
			this.txtDefaultExportFilename.Location = new System.Drawing.Point(136, 182);
			this.txtDefaultExportFilename.Name = "txtDefaultExportFilename";
			this.txtDefaultExportFilename.Size = new System.Drawing.Size(296, 21);
			this.txtDefaultExportFilename.TabIndex = 9;
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Location = new System.Drawing.Point(8, 212);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel11.TabIndex = 10;
			// 
			// txtExecuteProgramAfterExport
			// 
			this.txtExecuteProgramAfterExport.Location = new System.Drawing.Point(136, 210);
			this.txtExecuteProgramAfterExport.Name = "txtExecuteProgramAfterExport";
			this.txtExecuteProgramAfterExport.Size = new System.Drawing.Size(296, 21);
			this.txtExecuteProgramAfterExport.TabIndex = 11;
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl2.Controls.Add(this.lblDataSource);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
			this.ultraTabPageControl2.Controls.Add(this.lblFieldCount);
			this.ultraTabPageControl2.Controls.Add(this.lnkShowExportFields);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl2.Controls.Add(this.lblFilterExists);
			this.ultraTabPageControl2.Controls.Add(this.lnkShowExportFilter);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel6);
			this.ultraTabPageControl2.Controls.Add(this.lnkShowExportFormat);
			this.ultraTabPageControl2.Controls.Add(this.lnkUserSpecificData);
			this.ultraTabPageControl2.Controls.Add(this.lnkToggleSystemState);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(440, 270);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel1.TabIndex = 0;
			// 
			// lblDataSource
			// 
			this.lblDataSource.Location = new System.Drawing.Point(136, 12);
			this.lblDataSource.Name = "lblDataSource";
			this.lblDataSource.Size = new System.Drawing.Size(296, 20);
			this.lblDataSource.TabIndex = 1;
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(8, 40);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel4.TabIndex = 2;
			// 
			// lblFieldCount
			// 
			this.lblFieldCount.Location = new System.Drawing.Point(136, 40);
			this.lblFieldCount.Name = "lblFieldCount";
			this.lblFieldCount.Size = new System.Drawing.Size(80, 20);
			this.lblFieldCount.TabIndex = 3;
			// 
			// lnkShowExportFields
			// 
			this.lnkShowExportFields.Location = new System.Drawing.Point(224, 40);
			this.lnkShowExportFields.Name = "lnkShowExportFields";
			this.lnkShowExportFields.Size = new System.Drawing.Size(208, 20);
			this.lnkShowExportFields.TabIndex = 4;
			this.lnkShowExportFields.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowExportFields_LinkClicked);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(8, 68);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel8.TabIndex = 5;
			// 
			// lblFilterExists
			// 
			this.lblFilterExists.Location = new System.Drawing.Point(136, 68);
			this.lblFilterExists.Name = "lblFilterExists";
			this.lblFilterExists.Size = new System.Drawing.Size(80, 20);
			this.lblFilterExists.TabIndex = 6;
			// 
			// lnkShowExportFilter
			// 
			this.lnkShowExportFilter.Location = new System.Drawing.Point(224, 68);
			this.lnkShowExportFilter.Name = "lnkShowExportFilter";
			this.lnkShowExportFilter.Size = new System.Drawing.Size(208, 20);
			this.lnkShowExportFilter.TabIndex = 7;
			this.lnkShowExportFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowExportFilter_LinkClicked);
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(8, 96);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 20);
			this.ultraLabel6.TabIndex = 8;
			// 
			// lnkShowExportFormat
			// 
			this.lnkShowExportFormat.Location = new System.Drawing.Point(224, 96);
			this.lnkShowExportFormat.Name = "lnkShowExportFormat";
			this.lnkShowExportFormat.Size = new System.Drawing.Size(208, 20);
			this.lnkShowExportFormat.TabIndex = 9;
			this.lnkShowExportFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowExportFormat_LinkClicked);
			// 
			// lnkUserSpecificData
			// 
			this.lnkUserSpecificData.Location = new System.Drawing.Point(8, 132);
			this.lnkUserSpecificData.Name = "lnkUserSpecificData";
			this.lnkUserSpecificData.Size = new System.Drawing.Size(424, 20);
			this.lnkUserSpecificData.TabIndex = 10;
			this.lnkUserSpecificData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUserSpecificData_LinkClicked);
			// 
			// lnkToggleSystemState
			// 
			this.lnkToggleSystemState.Location = new System.Drawing.Point(8, 160);
			this.lnkToggleSystemState.Name = "lnkToggleSystemState";
			this.lnkToggleSystemState.Size = new System.Drawing.Size(424, 20);
			this.lnkToggleSystemState.TabIndex = 11;
			this.lnkToggleSystemState.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkToggleSystemState_LinkClicked);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 28);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(444, 295);
			this.ultraTabControl1.TabIndex = 1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab2.TabPage = this.ultraTabPageControl2;
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(440, 270);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lnkCmd);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(444, 28);
			this.panel1.TabIndex = 0;
			// 
			// lnkCmd
			// 
			this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkCmd.Location = new System.Drawing.Point(0, 0);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Size = new System.Drawing.Size(444, 28);
			this.lnkCmd.TabIndex = 0;
			this.lnkCmd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// btnOk
			// 
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FExportConfig
			// 
			this.ClientSize = new System.Drawing.Size(444, 377);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.panel1);
			this.Name = "FExportConfig";
			this.Load += new System.EventHandler(this.FExportConfig_Load);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabControl1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Init
		/// <summary>
		/// The export config, grid and item manager are passed in together here rather than through
		/// the constructor, so the form has none of them until Init is called.
		/// </summary>
		public void Init(ElviZa.BLL.Misc.ExportConfig x_ExportConfig, UltraGrid x_Grid, PersistentItemManager x_Pim)
		{
			// Load reads _ExportConfig, and DoCreateNew and GetNewName use _Pim, so Init must run
			// before ShowDialog.
			_ExportConfig = x_ExportConfig;
			_Ug = x_Grid;
			_Pim = x_Pim;
		}
		#endregion

		#region ExportConfigName
		public string ExportConfigName
		{
			get
			{
				// This can be null after the dialog closes, when the last configuration was
				// deleted or creation was cancelled.
				return _ExportConfig == null ? null : _ExportConfig.Name;
			}
		}
		#endregion

		#region UpdateGui
		/// <summary>
		/// Needs a non-null _ExportConfig. The second tab is read-only: data source, field count,
		/// and "True" or "False" for whether any filter expression exists.
		/// </summary>
		private void UpdateGui()
		{
			txtName.Text = _ExportConfig.Name;
			txtHint.Text = _ExportConfig.Hint;
			txtExtendedHint.Text = _ExportConfig.HintExtended;
			txtDefaultExportDir.Text = _ExportConfig.DefaultPath;
			txtDefaultExportFilename.Text = _ExportConfig.DefaultFilename;
			txtExecuteProgramAfterExport.Text = _ExportConfig.ExecuteAfterExport;
			lblDataSource.Text = _ExportConfig.DataToExport.ToString();
			lblFieldCount.Text = _ExportConfig.ExportFields.Count.ToString();
			lblFilterExists.Text = (LLBLGenFilterList.CountAllFilterExpressions(_ExportConfig.LLBLGenFilterList) > 0).ToString();
		}

		/// <summary>
		/// Only the six text fields are written back. Callers run this before _ExportConfig is
		/// replaced or renamed, so edits in the boxes are not lost.
		/// </summary>
		private void UpdateValues()
		{
			_ExportConfig.Name = txtName.Text;
			_ExportConfig.Hint = txtHint.Text;
			_ExportConfig.HintExtended = txtExtendedHint.Text;
			_ExportConfig.DefaultPath = txtDefaultExportDir.Text;
			_ExportConfig.DefaultFilename = txtDefaultExportFilename.Text;
			_ExportConfig.ExecuteAfterExport = txtExecuteProgramAfterExport.Text;
		}

		#endregion

		#region Show hide Export Settings

		private void lnkShowExportFilter_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lnkShowExportFields_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lnkShowExportFormat_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FExportOptions.Show(_ExportConfig.ExportFormat);
		}
		#endregion

		#region Link label handlers

		private void lnkCmd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// A link with no data, or with other data, matches no case and does nothing.
			switch (e.Link.LinkData as string)
			{
				case "New": DoCreateNew(); break;
				case "Copy": DoCopy(); break;
				case "Rename": DoRename(); break;
				case "Delete": DoDelete(); break;
			}
		}

		bool CheckExportItemEditable()
		{
			return true;
		}

		/// <summary>
		/// x_OldName, numbered " (2)", " (3)", ... until no stored configuration has it.
		/// </summary>
		string GetNewName(string x_OldName)
		{
			string name = x_OldName;
			// The name is returned unchanged if free. Otherwise it is numbered from 2: if "Orders"
			// and "Orders (2)" exist, the result is "Orders (3)". Names are compared with ==, so
			// case matters.
			for (int i = 2; _Pim.Items.Exists(item => item.Name == name); i++)
				name = x_OldName + " (" + i + ")";
			return name;
		}
		
		void DoCreateNew()
		{
			// For the active list, the user picks the data source in the combo; otherwise the
			// source is fixed to DataToExport.
			DoCreateNew(DataToExport == ExportConfig.ExportDataSource.ActiveList);
		}

		/// <summary>
		/// A configuration of the name (and data source) asked, with the fields of its data source, stored and shown.
		/// </summary>
		void DoCreateNew(bool x_ShowDataSourcesCombo)
		{
			using (FExportConfigMetaData f = new FExportConfigMetaData())
			{
				// With the combo hidden, the source is DataToExport. With it shown, the combo
				// preselects the current configuration's source, or Orders when there is none.
				ExportConfig.ExportDataSource source = !x_ShowDataSourcesCombo ? DataToExport : _ExportConfig != null ? _ExportConfig.DataToExport : ExportConfig.ExportDataSource.Orders;
				f.Init(_Pim, x_ShowDataSourcesCombo, source);
				if (f.ShowDialog(this) != DialogResult.OK)
					return;
				if (_ExportConfig != null)
					UpdateValues();
				_ExportConfig = new ExportConfig { Name = f.ExportConfigName, DataToExport = f.ExportDataSource };
				_ExportConfig.CheckExportFields();
				_Pim.Items.Add(_ExportConfig);
			}
			// No smart save: the boxes still hold the previous configuration's values. UpdateGui
			// then fills them from the new one.
			DoSave(false);
		}

		/// <summary>
		/// A copy of the configuration under a new name (a user item), stored and shown.
		/// </summary>
		void DoCopy()
		{
			UpdateValues();
			PersistentItem[] copy;
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				// A SOAP round trip through memory yields a second ExportConfig object to add next
				// to the original. The stream is rewound so Deserialize reads from the start.
				SoapSerializer.Serialize(typeof(ExportConfig), ms, new PersistentItemCollection(new PersistentItem[] { _ExportConfig }));
				ms.Position = 0;
				SoapSerializer.Deserialize(typeof(ExportConfig), ms, out copy);
			}
			_ExportConfig = (ExportConfig)copy[0];
			// The copy is not in Items yet, but the original is, so a copy of "X" becomes "X (2)".
			_ExportConfig.Name = GetNewName(_ExportConfig.Name);
			// The copy is a user item even when the original was a system item.
			_ExportConfig.IsSystemItem = false;
			_Pim.Items.Add(_ExportConfig);
			DoSave(false);
		}

		void DoRename()
		{
			using (FExportConfigMetaData f = new FExportConfigMetaData())
			{
				f.Init(_Pim, false, _ExportConfig.DataToExport);
				// CheckConfigName in the metadata dialog rejects any name already in Items,
				// including this one's own name, so OK needs a different name.
				f.ExportConfigName = _ExportConfig.Name;
				if (f.ShowDialog(this) != DialogResult.OK)
					return;
				// This order matters. UpdateValues sets Name from txtName, so calling it after the
				// assignment below would undo the rename.
				UpdateValues();
				_ExportConfig.Name = f.ExportConfigName;
			}
			DoSave(false);
		}

		/// <summary>
		/// Stores the configurations; x_SmartSave takes the values of the boxes into the shown one first.
		/// </summary>
		void DoSave(bool x_SmartSave)
		{
			// Only the OK button passes true. Command paths pass false because they already took
			// the values, or because the boxes belong to the previous configuration.
			if (x_SmartSave)
				UpdateValues();
			_Pim.Save();
			UpdateGui();
		}

		/// <summary>
		/// Removes the configuration from the stored ones and shows the first one left; with none left the dialog closes.
		/// </summary>
		void DoDelete()
		{
			_Pim.Items.Remove(_ExportConfig);
			// The next configuration shown is the first one left. Edits in the boxes for the
			// deleted one are dropped.
			_ExportConfig = _Pim.Items.Count > 0 ? (ExportConfig)_Pim.Items[0] : null;
			_Pim.Save();
			if (_ExportConfig == null)
				this.DialogResult = DialogResult.Cancel;
			else
				UpdateGui();
		}
		#endregion

		#region FExportConfig_Load
		private void FExportConfig_Load(object sender, System.EventArgs e)
		{
			// opened with no configuration: a new one is made first; without one the dialog closes
			if (_ExportConfig == null)
				DoCreateNew();
			// Checked again because DoCreateNew leaves _ExportConfig null when the user cancels.
			if (_ExportConfig == null)
				this.DialogResult = DialogResult.Cancel;
			else
				UpdateGui();
		}
		#endregion

		#region Button handlers
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Takes the boxes' values into the shown configuration, then saves all configurations.
			DoSave(true);
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region ToggleSystemState
		private void lnkToggleSystemState_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Only the in-memory flag changes; it is stored at the next save, for example OK or a
			// command link.
			_ExportConfig.IsSystemItem = !_ExportConfig.IsSystemItem;
		}
		#endregion

	}
}
