using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Email rule list; on edit, the event's setting is swapped for an EmailRuleEditor wrapping the
    /// chosen rule.
    /// </summary>
    public class EmailRuleList : UserControl
    {
        public EmailRuleList()
        {
            InitializeComponent();
        }

        private void EmailRuleList_Load(object sender, EventArgs e)
        {
        }

        void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
        {
        }

        void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
            // Throws InvalidCastException if the setting is not an EmailRuleSetting.
            e.Setting = new ElviZa.Forms.NonMDI.Configuration.EmailRuleEditor((ElviZa.Config.Data.EmailRuleSetting)e.Setting);
        }

        private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
           
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformation;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SuspendLayout();
            // 
            // lnkInformation
            // 
            this.lnkInformation.Location = new System.Drawing.Point(0, 0);
            this.lnkInformation.Name = "lnkInformation";
            this.lnkInformation.Size = new System.Drawing.Size(150, 20);
            this.lnkInformation.TabIndex = 0;
            this.lnkInformation.TabStop = true;
            // 
            // EmailRuleList
            // 
            this.Controls.Add(this.lnkInformation);
            this.Name = "EmailRuleList";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.EmailRuleList_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
