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
		PersistentItemManager _Pim;
		private UltraTextEditorEx txtName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSource;
		private Infragistics.Win.Misc.UltraLabel lblError;
		private System.Windows.Forms.Label lblExportDataSources;

		public FExportConfigMetaData()
		{
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
		}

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
		/// The flag and the data source are passed together, so a caller can supply a data source
		/// even when the data source list is not shown.
		/// </summary>
		public void Init(ElviZa.BLL.Misc.PersistentItemManager x_Pim, bool x_ShowExportDataSources, ExportConfig.ExportDataSource x_ExportDataSource)
		{
		}

		public string ExportConfigName 
		{ 
			get
			{
				return null;
			}
			set
			{
			}
		} 

		public ExportConfig.ExportDataSource ExportDataSource
		{
			get
			{
				return default(ExportConfig.ExportDataSource);
			}
		}
		#endregion

		#region btnOk_Click

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		bool CheckConfigName()
		{
			return true;
		}

		#endregion 

		#region FExportConfigMetaData_Load
		private void FExportConfigMetaData_Load(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
