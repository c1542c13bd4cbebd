using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Order rule list; its handlers leave add, edit and remove events as they arrive.
    /// </summary>
    public class OrderRuleList : UserControl
    {
        public OrderRuleList()
        {
            InitializeComponent();
        }

        private void OrderRuleList_Load(object sender, EventArgs e)
        {
        }

        private void settingListEditor1_AddSetting(object sender, Utils.Controls.SettingListEditor.AddSettingEventArgs e)
        {
        }

        private void settingListEditor1_EditSetting(object sender, Utils.Controls.SettingListEditor.EditSettingEventArgs e)
        {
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
            // OrderRuleList
            // 
            this.Controls.Add(this.lnkInformation);
            this.Name = "OrderRuleList";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.OrderRuleList_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
