/*
 * A dialog that edits a DeepLSettings object in place. The auth key belongs to the settings
 * themselves. Formality, sentence splitting, glossary ID, the two check options and a per-field
 * grid come from the profile that GetProfile returns. ShowDialog creates the form, and Init stores
 * the settings, fills both combos and copies the values into the controls. Nothing is written back
 * until OK is clicked; UpdateSettingsFromGui then updates the object, and ShowDialog returns true.
 * Storing the settings is left to the caller; FTranslator calls its engine's SaveSettings only on
 * a true result.
 */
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
    public class FDeepLSettings : FBaseDialog
    {
        #region Members
        /// <summary>
        /// The object being edited. Init sets it, and only UpdateSettingsFromGui writes to it.
        /// </summary>
        private DeepLSettings _Settings;
        /// <summary>
        /// The list the grid is bound to. It is kept so that the same instance, including the
        /// grid's edits, is handed to SaveFieldInfos.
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

        /// <summary>
        /// Runs before the dialog closes with OK, so ShowDialog's caller sees the updated settings
        /// once it gets true.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The OK button closes the dialog with OK; the edits go into the settings object first.
            UpdateSettingsFromGui();
        }

        private void FDeepLSettings_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region SHOW DIALOG
        /// <summary>
        /// Returns true only when the dialog closed with OK. By then BtnOk_Click has copied the
        /// edits into x_Settings.
        /// </summary>
        public static bool ShowDialog(Form x_Owner, DeepLSettings x_Settings)
        {
            // The using block disposes the form after it closes, whatever the result.
            using (FDeepLSettings dlg = new FDeepLSettings())
            {
                dlg.Init(x_Settings);
                if (dlg.ShowDialog(x_Owner) != DialogResult.OK)
                    return false;
            }
			return true;
		}
        #endregion

        #region INIT
        /// <summary>
        /// FillComboxes runs before UpdateGui, so the combos already list their items when the
        /// profile's values are assigned to them.
        /// </summary>
        private void Init(DeepLSettings x_Setting)
        {
            _Settings = x_Setting;
            FillComboxes();
            UpdateGui();
        }

        private void UpdateGui()
        {
            // The auth key is read from the settings object; all other values are read from this
            // profile.
            DeepLProfile profile = _Settings.GetProfile();
            txtAuthKey.Text = _Settings.AuthKey;
            cboFormalityLevel.Value = profile.FormalityLevel;
            cboSentenceSplittingMode.Value = profile.SentenceSplittingMode;
            txtGlossaryId.Text = profile.GlossaryId;
            chkPreserveFormatting.Checked = profile.PreserveFormatting;
            chkUseContext.Checked = profile.UseContext;
            // The resolved field list becomes the grid's data source, and edits in the grid go
            // into these objects.
            _Fields = profile.GetStockItemFieldsResolved();
            ug.DataSource = _Fields;
        }

        /// <summary>
        /// GUI-to-settings counterpart of UpdateGui, touching the same settings and profile values.
        /// </summary>
        private void UpdateSettingsFromGui()
        {
            DeepLProfile profile = _Settings.GetProfile();
            _Settings.AuthKey = txtAuthKey.Text;
            // A combo with no selection leaves the profile's value unchanged instead of writing
            // null. Picking the "default" entry stores the text "default".
            if (cboFormalityLevel.Value != null)
                profile.FormalityLevel = cboFormalityLevel.Value.ToString();
            if (cboSentenceSplittingMode.Value != null)
                profile.SentenceSplittingMode = cboSentenceSplittingMode.Value.ToString();
            // The glossary ID and auth key are copied as typed, without trimming or checks.
            profile.GlossaryId = txtGlossaryId.Text;
            profile.PreserveFormatting = chkPreserveFormatting.Checked;
            profile.UseContext = chkUseContext.Checked;
            // Commits a grid cell still in edit mode to _Fields before they are saved. Without
            // this, the last change typed into the grid could be missed.
            ug.UpdateData();
            profile.SaveFieldInfos(_Fields);
        }

        private void FillComboxes()
        {
            // The values the engine parses (GetTextTranslationOptions), plus the profile's "default".
            cboFormalityLevel.Items.Add("default");
            // Items are plain name strings, which is why UpdateSettingsFromGui can store
            // Value.ToString() directly. Nothing is cleared first, so each form relies on Init
            // running once.
            foreach (string name in Enum.GetNames(typeof(DeepL.Formality)))
                cboFormalityLevel.Items.Add(name);
            cboSentenceSplittingMode.Items.Add("default");
            foreach (string name in Enum.GetNames(typeof(DeepL.SentenceSplittingMode)))
                cboSentenceSplittingMode.Items.Add(name);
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
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lnkHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkUseContext = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkPreserveFormatting = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtGlossaryId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblGlossaryId = new Infragistics.Win.Misc.UltraLabel();
            this.cboSentenceSplittingMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSentenceSplittingMode = new Infragistics.Win.Misc.UltraLabel();
            this.cboFormalityLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblFormalityLevel = new Infragistics.Win.Misc.UltraLabel();
            this.txtAuthKey = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAuthKey = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.cboFormalityLevel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboSentenceSplittingMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Name = "ug";
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Ug_InitializeLayout);
            this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Ug_ClickCell);
            this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Ug_DoubleClickCell);
            this.Controls.Add(this.ug);
            // Docked at the top in reverse order, so the key comes first.
            foreach (Control c in new Control[] { this.ultraLabel1, this.lnkHint, this.chkUseContext, this.chkPreserveFormatting, this.txtGlossaryId, this.lblGlossaryId,
                this.cboSentenceSplittingMode, this.lblSentenceSplittingMode, this.cboFormalityLevel, this.lblFormalityLevel, this.txtAuthKey, this.lblAuthKey })
            {
                c.Dock = System.Windows.Forms.DockStyle.Top;
                this.Controls.Add(c);
            }
            this.ug.BringToFront();
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            this.Load += new System.EventHandler(this.FDeepLSettings_Load);
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Name = "FDeepLSettings";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
