using System.Windows.Forms;
using System.ComponentModel;

namespace ElviZa.Controls.Editors
{
    partial class CopyFieldSettingEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOperation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDestField;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDestSite;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSrcField;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSrcSite;
        private Infragistics.Win.Misc.UltraPanel pnlAdditionalSettings;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Panel pnlSaveImage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaveImageBasePath;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor nudSaveImageWidth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaveImageExcludeText;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveImageExclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveImageOnlyWithGivenSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor nudSaveImageHeight;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Panel pnlCustomValue;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtMaskCustomValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Panel pnlExtractText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExtractText;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExtractTextIgnoreCase;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCopyIfFromIsNotEmpty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCopyIfToIsEmpty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomValue;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Panel pnlSimpleMath;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor nudSimpleMath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Label lblActionDescription;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomValue;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Panel pnlScriptResult;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportScriptResultScript;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtScalarScript;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Panel pnlSearchReplace;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSRReplace;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSRSearch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSRUseRegex;
    }
}
