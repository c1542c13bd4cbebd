using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Summary description for FormExportOptions.
    /// </summary>
    public class FExportOptions : FBaseDialog
    {
        UltraGridTextExportOptions _ExportOptions;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CommonControls.UltraTextEditorEx txtColumnSeperator;
        private CommonControls.UltraTextEditorEx txtQuoteChar;
        private CommonControls.UltraTextEditorEx txtDecimalChar;
        private CommonControls.UltraTextEditorEx txtTrueString;
        private CommonControls.UltraTextEditorEx txtCharsThatForcesQuoting;
        private CommonControls.UltraTextEditorEx txtFalseString;
        private CommonControls.UltraTextEditorEx txtDateformat;
        private CommonControls.UltraButtonEx btnReset;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel lnkCmd;
        private CommonControls.UltraTextEditorEx txtName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private UltraComboEditor cboCountry;
        private UltraComboEditor cboEncoding;
        private System.Windows.Forms.Label label9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEncodingHeader;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysUseTextIdentifier;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExportColumnCaptionsInFirstRow;
        private CommonControls.UltraTextEditorEx txtMaxRowsPerFile;
        private System.Windows.Forms.Label label10;
        private CommonControls.UltraTextEditorEx txtRemoveCharsFromContent;
        private System.Windows.Forms.Label label12;
        private UltraToolTipManager ultraToolTipManager1;
        /// <summary>
        /// Stays null until the designer code creates a container, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FExportOptions()
        {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization. base.Dispose runs on both paths so the form's own handle is always
            // released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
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

        #region Show

        public static void Show(UltraGridTextExportOptions x_ExportOptions)
        {
        }

        public static void Show(UltraGridTextExportOptions x_ExportOptions, bool x_ShowModal)
        {
        }
        #endregion

        #region Init
        public void Init(UltraGridTextExportOptions x_ExportOptions)
        {
        }
       		#endregion

		#region Save
		private void Save()
		{
		}
		#endregion

		#region btnOk_Click
		private void btnOk_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region btnCancel_Click
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void btnReset_Click(object sender, System.EventArgs e)
		{
		}

		private string ReplacePlaceholder(string x_Text)
		{
			return null;
		}

		private void FExportOptions_Load(object sender, System.EventArgs e)
		{
		}

		#region AddLink
		public void AddLinkText(System.Windows.Forms.LinkLabel x_Lnk, string x_Text)
		{
		}

		public void AddLink(System.Windows.Forms.LinkLabel x_Lnk, string x_Text, object x_LinkData, bool x_AsLink)
		{
		}
		#endregion

		#region lnkCmd_LinkClicked
		private void lnkCmd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}
		#endregion

		#region DoOpen
		private void DoOpen()
		{
		}
		#endregion

		#region DoSave
		private void DoSave()
		{
		}
		#endregion

		#region cboCountry_Validating 
		private void cboCountry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		#endregion

		private void cboEncoding_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
	}
}
