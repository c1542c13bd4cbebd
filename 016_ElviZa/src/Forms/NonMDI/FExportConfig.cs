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
		PersistentItemManager _Pim;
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
		}
		
		private void lnkUserSpecificData_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		}

		#endregion
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

		#region Init
		/// <summary>
		/// The export config, grid and item manager are passed in together here rather than through
		/// the constructor, so the form has none of them until Init is called.
		/// </summary>
		public void Init(ElviZa.BLL.Misc.ExportConfig x_ExportConfig, UltraGrid x_Grid, PersistentItemManager x_Pim)
		{
		}
		#endregion

		#region ExportConfigName
		public string ExportConfigName
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region UpdateGui
		private void UpdateGui()
		{
		}

		private void UpdateValues()
		{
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
		}
		#endregion

		#region Link label handlers

		private void lnkCmd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		bool CheckExportItemEditable()
		{
			return true;
		}

		string GetNewName(string x_OldName)
		{
			return null;
		}
		
		void DoCreateNew()
		{
		}

		void DoCreateNew(bool x_ShowDataSourcesCombo)
		{
		}

		void DoCopy()
		{
		}

		void DoRename()
		{
		}

		void DoSave(bool x_SmartSave)
		{
		}

		void DoDelete()
		{
		}
		#endregion

		#region FExportConfig_Load
		private void FExportConfig_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Button handlers
		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region ToggleSystemState
		private void lnkToggleSystemState_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		#endregion

	}
}
