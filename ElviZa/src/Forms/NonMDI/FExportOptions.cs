/*
 * Edits an UltraGridTextExportOptions object in a dialog that can be modal or modeless. Show
 * creates the form and calls Init, which keeps the object in _ExportOptions. The Load handler then
 * copies every option into the text boxes, combo boxes and check boxes. OK runs Save, which writes
 * the controls back into _ExportOptions. Cancel writes nothing, and Reset refills only some of the
 * controls from a fresh CSV preset.
 */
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
        /// <summary>
        /// Load reads this field and Save writes into it, so Init must run before the form is
        /// shown.
        /// </summary>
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
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.label7 = new System.Windows.Forms.Label();
            this.txtName = new CommonControls.UltraTextEditorEx();
            this.label18 = new System.Windows.Forms.Label();
            this.txtColumnSeperator = new CommonControls.UltraTextEditorEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtQuoteChar = new CommonControls.UltraTextEditorEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCharsThatForcesQuoting = new CommonControls.UltraTextEditorEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDecimalChar = new CommonControls.UltraTextEditorEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTrueString = new CommonControls.UltraTextEditorEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFalseString = new CommonControls.UltraTextEditorEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDateformat = new CommonControls.UltraTextEditorEx();
            this.label8 = new System.Windows.Forms.Label();
            this.cboCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label9 = new System.Windows.Forms.Label();
            this.cboEncoding = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMaxRowsPerFile = new CommonControls.UltraTextEditorEx();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemoveCharsFromContent = new CommonControls.UltraTextEditorEx();
            this.chkEncodingHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAlwaysUseTextIdentifier = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkExportColumnCaptionsInFirstRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.lnkCmd = new System.Windows.Forms.LinkLabel();
            this.btnReset = new CommonControls.UltraButtonEx();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEncoding)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkCmd
            // 
            this.lnkCmd.Location = new System.Drawing.Point(8, 8);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(360, 20);
            this.lnkCmd.TabIndex = 0;
            this.lnkCmd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(360, 20);
            this.label4.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 20);
            this.label7.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(176, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(192, 21);
            this.txtName.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(160, 20);
            this.label18.TabIndex = 4;
            // 
            // txtColumnSeperator
            // 
            this.txtColumnSeperator.Location = new System.Drawing.Point(176, 88);
            this.txtColumnSeperator.Name = "txtColumnSeperator";
            this.txtColumnSeperator.Size = new System.Drawing.Size(192, 21);
            this.txtColumnSeperator.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 20);
            this.label11.TabIndex = 6;
            // 
            // txtQuoteChar
            // 
            this.txtQuoteChar.Location = new System.Drawing.Point(176, 116);
            this.txtQuoteChar.Name = "txtQuoteChar";
            this.txtQuoteChar.Size = new System.Drawing.Size(192, 21);
            this.txtQuoteChar.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.TabIndex = 8;
            // 
            // txtCharsThatForcesQuoting
            // 
            this.txtCharsThatForcesQuoting.Location = new System.Drawing.Point(176, 144);
            this.txtCharsThatForcesQuoting.Name = "txtCharsThatForcesQuoting";
            this.txtCharsThatForcesQuoting.Size = new System.Drawing.Size(192, 21);
            this.txtCharsThatForcesQuoting.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 20);
            this.label2.TabIndex = 10;
            // 
            // txtDecimalChar
            // 
            this.txtDecimalChar.Location = new System.Drawing.Point(176, 172);
            this.txtDecimalChar.Name = "txtDecimalChar";
            this.txtDecimalChar.Size = new System.Drawing.Size(192, 21);
            this.txtDecimalChar.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 20);
            this.label3.TabIndex = 12;
            // 
            // txtTrueString
            // 
            this.txtTrueString.Location = new System.Drawing.Point(176, 200);
            this.txtTrueString.Name = "txtTrueString";
            this.txtTrueString.Size = new System.Drawing.Size(192, 21);
            this.txtTrueString.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 230);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 20);
            this.label5.TabIndex = 14;
            // 
            // txtFalseString
            // 
            this.txtFalseString.Location = new System.Drawing.Point(176, 228);
            this.txtFalseString.Name = "txtFalseString";
            this.txtFalseString.Size = new System.Drawing.Size(192, 21);
            this.txtFalseString.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 258);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 20);
            this.label6.TabIndex = 16;
            // 
            // txtDateformat
            // 
            this.txtDateformat.Location = new System.Drawing.Point(176, 256);
            this.txtDateformat.Name = "txtDateformat";
            this.txtDateformat.Size = new System.Drawing.Size(192, 21);
            this.txtDateformat.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 286);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 20);
            this.label8.TabIndex = 18;
            // 
            // cboCountry
            // 
            this.cboCountry.Location = new System.Drawing.Point(176, 284);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(192, 21);
            this.cboCountry.TabIndex = 19;
            this.cboCountry.Validating += new System.ComponentModel.CancelEventHandler(this.cboCountry_Validating);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 314);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 20);
            this.label9.TabIndex = 20;
            // 
            // cboEncoding
            // 
            this.cboEncoding.Location = new System.Drawing.Point(176, 312);
            this.cboEncoding.Name = "cboEncoding";
            this.cboEncoding.Size = new System.Drawing.Size(192, 21);
            this.cboEncoding.TabIndex = 21;
            this.cboEncoding.Validating += new System.ComponentModel.CancelEventHandler(this.cboEncoding_Validating);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 342);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 20);
            this.label10.TabIndex = 22;
            // 
            // txtMaxRowsPerFile
            // 
            this.txtMaxRowsPerFile.Location = new System.Drawing.Point(176, 340);
            this.txtMaxRowsPerFile.Name = "txtMaxRowsPerFile";
            this.txtMaxRowsPerFile.Size = new System.Drawing.Size(192, 21);
            this.txtMaxRowsPerFile.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 370);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(160, 20);
            this.label12.TabIndex = 24;
            // 
            // txtRemoveCharsFromContent
            // 
            this.txtRemoveCharsFromContent.Location = new System.Drawing.Point(176, 368);
            this.txtRemoveCharsFromContent.Name = "txtRemoveCharsFromContent";
            this.txtRemoveCharsFromContent.Size = new System.Drawing.Size(192, 21);
            this.txtRemoveCharsFromContent.TabIndex = 25;
            // 
            // chkEncodingHeader
            // 
            this.chkEncodingHeader.Location = new System.Drawing.Point(8, 396);
            this.chkEncodingHeader.Name = "chkEncodingHeader";
            this.chkEncodingHeader.Size = new System.Drawing.Size(360, 20);
            this.chkEncodingHeader.TabIndex = 26;
            // 
            // chkAlwaysUseTextIdentifier
            // 
            this.chkAlwaysUseTextIdentifier.Location = new System.Drawing.Point(8, 422);
            this.chkAlwaysUseTextIdentifier.Name = "chkAlwaysUseTextIdentifier";
            this.chkAlwaysUseTextIdentifier.Size = new System.Drawing.Size(360, 20);
            this.chkAlwaysUseTextIdentifier.TabIndex = 27;
            // 
            // chkExportColumnCaptionsInFirstRow
            // 
            this.chkExportColumnCaptionsInFirstRow.Location = new System.Drawing.Point(8, 448);
            this.chkExportColumnCaptionsInFirstRow.Name = "chkExportColumnCaptionsInFirstRow";
            this.chkExportColumnCaptionsInFirstRow.Size = new System.Drawing.Size(360, 20);
            this.chkExportColumnCaptionsInFirstRow.TabIndex = 28;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(8, 478);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(120, 28);
            this.btnReset.TabIndex = 29;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FExportOptions
            // 
            this.ClientSize = new System.Drawing.Size(380, 568);
            this.Controls.Add(this.lnkCmd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtColumnSeperator);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtQuoteChar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCharsThatForcesQuoting);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDecimalChar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTrueString);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFalseString);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDateformat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboCountry);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboEncoding);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMaxRowsPerFile);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtRemoveCharsFromContent);
            this.Controls.Add(this.chkEncodingHeader);
            this.Controls.Add(this.chkAlwaysUseTextIdentifier);
            this.Controls.Add(this.chkExportColumnCaptionsInFirstRow);
            this.Controls.Add(this.btnReset);
            this.Name = "FExportOptions";
            this.Load += new System.EventHandler(this.FExportOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEncoding)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Show

        public static void Show(UltraGridTextExportOptions x_ExportOptions)
        {
            Show(x_ExportOptions, true);
        }

        /// <summary>
        /// When modal, this blocks until the dialog closes and then disposes the form. When
        /// modeless, it returns at once and leaves the form open. Any Save then happens later, when
        /// the user clicks OK, and this method never disposes that form.
        /// </summary>
        public static void Show(UltraGridTextExportOptions x_ExportOptions, bool x_ShowModal)
        {
            FExportOptions f = new FExportOptions();
            f.Init(x_ExportOptions);
            if (x_ShowModal)
            {
                f.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so this call
                // releases it. It runs only if ShowDialog returns normally.
                f.Dispose();
            }
            else
            {
                f.Show();
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Only stores the object. The controls are filled later by FExportOptions_Load, so calling
        /// Init again after the form has loaded does not refresh them.
        /// </summary>
        public void Init(UltraGridTextExportOptions x_ExportOptions)
        {
            _ExportOptions = x_ExportOptions;
        }
       		#endregion

		#region Save
		/// <summary>
		/// Copies the controls into _ExportOptions in the order below. MaxRowsPerFile goes through
		/// Convert.ToInt32, which throws FormatException for text that is not an integer, such as
		/// "" or "1.5", and OverflowException for a value like "99999999999". In that case the
		/// earlier properties have already been overwritten and ReplaceCharsInContent has not.
		/// </summary>
		private void Save()
		{
			_ExportOptions.Name = txtName.Text;
			_ExportOptions.Columnseperator = txtColumnSeperator.Text;
			_ExportOptions.QuoteChar = txtQuoteChar.Text;
			_ExportOptions.CharsThatCausesQuoting = txtCharsThatForcesQuoting.Text;
			_ExportOptions.DecimalChar = txtDecimalChar.Text;
			_ExportOptions.TrueString = txtTrueString.Text;
			_ExportOptions.FalseString = txtFalseString.Text;
			_ExportOptions.DateTimeFormat = txtDateformat.Text;
			_ExportOptions.Country = cboCountry.Text;
			_ExportOptions.Encoding = cboEncoding.Text;
			_ExportOptions.EncodingHeader = chkEncodingHeader.Checked;
			_ExportOptions.AlwaysUseQuoteChar = chkAlwaysUseTextIdentifier.Checked;
			_ExportOptions.ExportColumnCaptionsInFirstRow = chkExportColumnCaptionsInFirstRow.Checked;
			_ExportOptions.MaxRowsPerFile = Convert.ToInt32(txtMaxRowsPerFile.Text);
			_ExportOptions.ReplaceCharsInContent = txtRemoveCharsFromContent.Text;
		}
		#endregion

		#region btnOk_Click
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Save();
		}
		#endregion

		#region btnCancel_Click
		/// <summary>
		/// Nothing is written here, so closing with Cancel leaves _ExportOptions as Load found it.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// The boxes back to the CSV format a new export configuration gets (SetCsvFormat); OK takes them over.
			UltraGridTextExportOptions csvFormat = new UltraGridTextExportOptions();
			// Only the format controls are reset. Name, chars that force quoting, country, max
			// rows per file and removed chars keep what the user typed.
			csvFormat.SetCsvFormat();
			txtColumnSeperator.Text = csvFormat.Columnseperator;
			txtQuoteChar.Text = csvFormat.QuoteChar;
			txtDecimalChar.Text = csvFormat.DecimalChar;
			txtTrueString.Text = csvFormat.TrueString;
			txtFalseString.Text = csvFormat.FalseString;
			txtDateformat.Text = csvFormat.DateTimeFormat;
			cboEncoding.Text = csvFormat.Encoding;
			chkEncodingHeader.Checked = csvFormat.EncodingHeader;
			chkAlwaysUseTextIdentifier.Checked = csvFormat.AlwaysUseQuoteChar;
			chkExportColumnCaptionsInFirstRow.Checked = csvFormat.ExportColumnCaptionsInFirstRow;
		}

		private string ReplacePlaceholder(string x_Text)
		{
			return null;
		}

		/// <summary>
		/// Mirrors Save: each of the fifteen properties goes to the same control Save reads it
		/// from. MaxRowsPerFile is turned into text with ToString and parsed back by Save.
		/// </summary>
		private void FExportOptions_Load(object sender, System.EventArgs e)
		{
			txtName.Text = _ExportOptions.Name;
			txtColumnSeperator.Text = _ExportOptions.Columnseperator;
			txtQuoteChar.Text = _ExportOptions.QuoteChar;
			txtCharsThatForcesQuoting.Text = _ExportOptions.CharsThatCausesQuoting;
			txtDecimalChar.Text = _ExportOptions.DecimalChar;
			txtTrueString.Text = _ExportOptions.TrueString;
			txtFalseString.Text = _ExportOptions.FalseString;
			txtDateformat.Text = _ExportOptions.DateTimeFormat;
			cboCountry.Text = _ExportOptions.Country;
			cboEncoding.Text = _ExportOptions.Encoding;
			chkEncodingHeader.Checked = _ExportOptions.EncodingHeader;
			chkAlwaysUseTextIdentifier.Checked = _ExportOptions.AlwaysUseQuoteChar;
			chkExportColumnCaptionsInFirstRow.Checked = _ExportOptions.ExportColumnCaptionsInFirstRow;
			txtMaxRowsPerFile.Text = _ExportOptions.MaxRowsPerFile.ToString();
			txtRemoveCharsFromContent.Text = _ExportOptions.ReplaceCharsInContent;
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
