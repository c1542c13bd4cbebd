/*
 * Builds a fixed settings pane: a caption label above three stacked dispute-automation editors,
 * all created and positioned by InitializeComponent, which the constructor calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Panes
{
    public class EbayDisputeAutomationSettingsPane : UserControl
    {
        public EbayDisputeAutomationSettingsPane()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor ebayDisputeAutomationSettingsEditor3;
        private ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor ebayDisputeAutomationSettingsEditor2;
        private ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor ebayDisputeAutomationSettingsEditor1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor is 80 pixels high and the tops step by 86 (36, 122, 208), leaving 6-pixel
        /// gaps between them; tab indexes follow the same top-to-bottom order.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ebayDisputeAutomationSettingsEditor1 = new ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor();
            this.ebayDisputeAutomationSettingsEditor2 = new ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor();
            this.ebayDisputeAutomationSettingsEditor3 = new ElviZa.Controls.Editors.EbayDisputeAutomationSettingsEditor();
            this.SuspendLayout();
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(10, 10);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(480, 20);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Automatic handling of disputes";
            // 
            // ebayDisputeAutomationSettingsEditor1
            // 
            this.ebayDisputeAutomationSettingsEditor1.Location = new System.Drawing.Point(10, 36);
            this.ebayDisputeAutomationSettingsEditor1.Name = "ebayDisputeAutomationSettingsEditor1";
            this.ebayDisputeAutomationSettingsEditor1.Size = new System.Drawing.Size(480, 80);
            this.ebayDisputeAutomationSettingsEditor1.TabIndex = 1;
            // 
            // ebayDisputeAutomationSettingsEditor2
            // 
            this.ebayDisputeAutomationSettingsEditor2.Location = new System.Drawing.Point(10, 122);
            this.ebayDisputeAutomationSettingsEditor2.Name = "ebayDisputeAutomationSettingsEditor2";
            this.ebayDisputeAutomationSettingsEditor2.Size = new System.Drawing.Size(480, 80);
            this.ebayDisputeAutomationSettingsEditor2.TabIndex = 2;
            // 
            // ebayDisputeAutomationSettingsEditor3
            // 
            this.ebayDisputeAutomationSettingsEditor3.Location = new System.Drawing.Point(10, 208);
            this.ebayDisputeAutomationSettingsEditor3.Name = "ebayDisputeAutomationSettingsEditor3";
            this.ebayDisputeAutomationSettingsEditor3.Size = new System.Drawing.Size(480, 80);
            this.ebayDisputeAutomationSettingsEditor3.TabIndex = 3;
            // 
            // EbayDisputeAutomationSettingsPane
            // 
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ebayDisputeAutomationSettingsEditor1);
            this.Controls.Add(this.ebayDisputeAutomationSettingsEditor2);
            this.Controls.Add(this.ebayDisputeAutomationSettingsEditor3);
            this.Name = "EbayDisputeAutomationSettingsPane";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
