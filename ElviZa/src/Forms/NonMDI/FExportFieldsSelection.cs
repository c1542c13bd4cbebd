using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElviZa.BLL.Misc;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FExportFieldsSelection.
	/// </summary>
	public class FExportFieldsSelection : FBaseDialog
	{
		ElviZa.Controls.Admin.ExportFieldSelection exportFieldSelection1;
		private System.ComponentModel.Container components = null;

		public FExportFieldsSelection()
		{

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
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
		}
		#endregion

		#region Init
		/// <summary>
		/// The source table and the current field set are handed over together here, before the
		/// dialog is shown.
		/// </summary>
		public void Init(DataTable x_TblSource, ExportFields x_ExportFields)
		{
		}

		public ExportFields GetExportFields()
		{
			return null;
		}
		#endregion

		#region Button Handlers

		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
