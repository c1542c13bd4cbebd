using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Config.Data;
using ElviZa.Forms.NonMDI.Edit;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Order rule list over the stored rules (setting OrderRules); add and edit open the rule in
    /// FOrderRuleEditor, and add, edit and remove store the list at once.
    /// </summary>
    public class OrderRuleList : UserControl
    {
        public OrderRuleList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setting (Config.Settings) holding the order rules as XML (the list of OrderRuleSetting).
        /// </summary>
        public const string RulesSettingKey = "OrderRules";

        /// <summary>
        /// The rules the list edits: those stored, stored again on each change.
        /// </summary>
        private System.Collections.Generic.List<OrderRuleSetting> _Rules;

        private void OrderRuleList_Load(object sender, EventArgs e)
        {
            string l_Xml = ElviZa.Config.Settings.Default.GetValue(RulesSettingKey) as string;
            _Rules = string.IsNullOrEmpty(l_Xml) ? new System.Collections.Generic.List<OrderRuleSetting>() : Utils.DataManipulation.SerializeHelper.FromString<System.Collections.Generic.List<OrderRuleSetting>>(l_Xml);
            settingListEditor1.Init(_Rules);
        }

        private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
        {
            // a new rule with the next number, edited in its editor, goes on the list before it is stored (Cancel adds none)
            OrderRuleSetting l_Rule = new OrderRuleSetting { ID = 1 };
            foreach (OrderRuleSetting l_Stored in _Rules)
                l_Rule.ID = Math.Max(l_Rule.ID, l_Stored.ID + 1);
            if (!FOrderRuleEditor.ShowFormDialog(FindForm(), l_Rule))
                return;
            _Rules.Add(l_Rule);
            settingListEditor1.Init(_Rules);
            SaveRules();
        }

        private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
            // the rule edited in its editor; Cancel leaves it as it was
            e.Cancel = !FOrderRuleEditor.ShowFormDialog(FindForm(), (OrderRuleSetting)e.Setting);
            if (!e.Cancel)
                SaveRules();
        }

        private void settingListEditor1_RemoveSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
            // off the list before it is stored
            _Rules.Remove((OrderRuleSetting)e.Setting);
            SaveRules();
        }

        /// <summary>
        /// Stores the rules as the list holds them.
        /// </summary>
        private void SaveRules()
        {
            ElviZa.Config.Settings.Default.SetValue(RulesSettingKey, Utils.DataManipulation.SerializeHelper.ToString(_Rules));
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
            // OrderRuleList
            // 
            this.Controls.Add(this.settingListEditor1);
            this.Controls.Add(this.lnkInformation);
            this.Name = "OrderRuleList";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.OrderRuleList_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
