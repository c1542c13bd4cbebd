using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Email rule list over the stored rules (EmailRuleEngine's setting); on edit, the event's setting is
    /// swapped for an EmailRuleEditor wrapping the chosen rule. Add, edit and remove store the list at once.
    /// </summary>
    public class EmailRuleList : UserControl
    {
        public EmailRuleList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rules the list edits: those stored (EmailRuleEngine's setting), stored again on each change.
        /// </summary>
        private System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting> _Rules;

        private void EmailRuleList_Load(object sender, EventArgs e)
        {
            _Rules = ElviZa.BLL.Engines.EmailRuleEngine.LoadRules();
            settingListEditor1.Init(_Rules);
        }

        void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
        {
            // a new rule goes on the list and is stored with it
            _Rules.Add(new ElviZa.Config.Data.EmailRuleSetting());
            settingListEditor1.Init(_Rules);
            SaveRules();
        }

        void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
            // Throws InvalidCastException if the setting is not an EmailRuleSetting.
            e.Setting = new ElviZa.Forms.NonMDI.Configuration.EmailRuleEditor((ElviZa.Config.Data.EmailRuleSetting)e.Setting);
            SaveRules();
        }

        private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
            // off the list before it is stored
            _Rules.Remove((ElviZa.Config.Data.EmailRuleSetting)e.Setting);
            SaveRules();
        }

        /// <summary>
        /// Stores the rules as the list holds them (the XML EmailRuleEngine.LoadRules reads).
        /// </summary>
        private void SaveRules()
        {
            System.Text.StringBuilder l_Xml = new System.Text.StringBuilder();
            using (System.IO.StringWriter l_Writer = new System.IO.StringWriter(l_Xml))
                new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<ElviZa.Config.Data.EmailRuleSetting>)).Serialize(l_Writer, _Rules);
            ElviZa.Config.Settings.Default.SetValue(ElviZa.BLL.Engines.EmailRuleEngine.RulesSettingKey, l_Xml.ToString());
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformation;
        private Utils.Controls.SettingListEditor settingListEditor1;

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
            this.settingListEditor1 = new Utils.Controls.SettingListEditor();
            this.SuspendLayout();
            // 
            // lnkInformation
            // 
            this.lnkInformation.Location = new System.Drawing.Point(0, 0);
            this.lnkInformation.Name = "lnkInformation";
            this.lnkInformation.Size = new System.Drawing.Size(150, 20);
            this.lnkInformation.TabIndex = 0;
            this.lnkInformation.TabStop = true;
            this.lnkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // settingListEditor1
            // 
            this.settingListEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingListEditor1.Location = new System.Drawing.Point(0, 20);
            this.settingListEditor1.Name = "settingListEditor1";
            this.settingListEditor1.Size = new System.Drawing.Size(500, 280);
            this.settingListEditor1.TabIndex = 1;
            this.settingListEditor1.AddSetting += this.settingListEditor1_AddSetting;
            this.settingListEditor1.EditSetting += this.settingListEditor1_EditSetting;
            this.settingListEditor1.RemoveSetting += this.settingListEditor1_RemoveSetting;
            // 
            // EmailRuleList
            // 
            this.Controls.Add(this.settingListEditor1);
            this.Controls.Add(this.lnkInformation);
            this.Name = "EmailRuleList";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.EmailRuleList_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
