/*
 * Shows a fixed tip window whose texts, images and several control settings come from the form's
 * resources, which InitializeComponent applies. Its only action is the close button, which closes
 * the window through the invoke-safe helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using ElviZa.Helpers.Shared;

namespace ElviZa.Forms.NonMDI.Info
{
    /// <summary>
    /// Tip dialog about switching list views; its text, images and button come from resources.
    /// </summary>
    public class FTipSwitchListView : ElviZa.Forms.FBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public FTipSwitchListView()
        {
            InitializeComponent();
        }
        #endregion


        #region PUBLIC: Properties

        /// <summary>
        /// As written this always returns false, so callers that check it never get a true value.
        /// </summary>
        public static bool MustShowDialog
        {
            get { return false; }
        }
        #endregion


        #region Main

        public static void ShowInfoDialog(Form x_Owner)
        {
        }
        #endregion


        #region Event-UI
        /// <summary>
        /// Closes through the invoke-safe helper, so the close is also valid when it is triggered
        /// off the UI thread.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseFormInvokeSafe();
        }
        #endregion


        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The designer container is disposed before the base form.
            base.Dispose(disposing);
        }
        #endregion


        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTipSwitchListView));
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(241, 249);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 48);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "OK";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            resources.ApplyResources(this.btnClose, "btnClose");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::ElviZa.Properties.Resources.switcher2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::ElviZa.Properties.Resources.LogoAuctionsByBravavia1;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
            this.ultraFormattedLinkLabel1.HtmlFormattedText = resources.GetString("ultraFormattedLinkLabel1.HtmlFormattedText");
            this.ultraFormattedLinkLabel1.LinkActiveColor = System.Drawing.SystemColors.ActiveCaption;
            this.ultraFormattedLinkLabel1.MaxTextWidth = 60;
            // 
            // FTipSwitchListView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.MaxGrowBottom = 112;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinSizeRestrictionMode = ElviZa.Controls.MinRestrictionMode.FormHeight;
            this.Name = "FTipSwitchListView";
            this.Controls.SetChildIndex(this.lblPoweredBy, 0);
            this.Controls.SetChildIndex(this.lblComeFromShort, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Its "OK" text is set before ApplyResources, so a text stored in the resources for this
        /// button replaces it.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// This label is fill-docked and shows HTML text taken from the resources. The other
        /// controls, including two from the base form, are moved to child index 0 after it is
        /// added, so it stays behind all of them.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        /// <summary>
        /// Added to the controls first, but moved to child index 0 last, so it ends up frontmost.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
