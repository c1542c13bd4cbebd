using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils.Sys;
using ElviZa.BLL.Managers;
using ElviZa.Forms.Base;
using ElviZa.Helpers.Translation;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace ElviZa.Forms.NonMDI.Connectors.Translation
{
    /// <summary>
    /// Modal dialog for the DeepL account and translation options, plus a grid of the stock-item
    /// fields that take part in translation.
    /// </summary>
    public class FDeepLSettings : FBaseDialog
    {
        #region Members
        /// <summary>
        /// Settings object passed to ShowDialog. It is the object the dialog edits.
        /// </summary>
        private DeepLSettings _Settings;
        /// <summary>
        /// Rows shown in the grid, one per translatable field.
        /// </summary>
        private List<TranslationFieldInfo> _Fields;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseContext;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreserveFormatting;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGlossaryId;
        private Infragistics.Win.Misc.UltraLabel lblGlossaryId;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSentenceSplittingMode;
        private Infragistics.Win.Misc.UltraLabel lblSentenceSplittingMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboFormalityLevel;
        private Infragistics.Win.Misc.UltraLabel lblFormalityLevel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAuthKey;
        private Infragistics.Win.Misc.UltraLabel lblAuthKey;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Grid of _Fields. Cell clicks, header double-clicks and cell double-clicks are handled
        /// separately below.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        #endregion

        #region INITIALIZATION

        public FDeepLSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region EVENT HANDLER
        private void Ug_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
        }

        private void Ug_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {
        }

        private void Ug_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
        }

        private void FDeepLSettings_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region SHOW DIALOG
        /// <summary>
        /// Static overload beside the inherited instance ShowDialog methods. Call it through the
        /// type name with the owner and the settings to edit.
        /// </summary>
        public static bool ShowDialog(Form x_Owner, DeepLSettings x_Settings)
        {
			return true;
		}
        #endregion

        #region INIT
        /// <summary>
        /// Loads x_Setting into the dialog before it is shown.
        /// </summary>
        private void Init(DeepLSettings x_Setting)
        {
        }

        private void UpdateGui()
        {
        }

        private void UpdateSettingsFromGui()
        {
        }

        private void FillComboxes()
        {
        }
        #endregion


        #region GRID
        private void Ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
        #endregion

        #region CLEANING UP

        protected override void Dispose(bool disposing)
        {
        }
        #endregion

        #region Component Designer generated code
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
