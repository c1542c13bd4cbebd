/*
 * Holds a newsletter project given by Init and, when asked, stores an empty mail content on it and
 * saves it. The designer code builds a 25 pixel strip docked at the top that holds one link label.
 */
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Pane for the project's mail content.
    /// </summary>
    public class EmailContentPane : UserControl
    {

        // members
        NewsletterProjectEntity _Project;

        public EmailContentPane()
        {
            InitializeComponent();
        }
        private void htmlEditor_Validated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Init must run before SaveHtmlEmailContent, which uses the stored project without a null
        /// check.
        /// </summary>
        public void Init(NewsletterProjectEntity x_Project)
        {
            _Project = x_Project;

        }
        /// <summary>
        /// Sets the project's content to an empty string and saves the project.
        /// </summary>
        public void SaveHtmlEmailContent()
        {
            _Project.NewsContent = string.Empty;
            _Project.Save();
        }

        /// <summary>
        /// Only the designer container is released here; the project held in _Project is left
        /// alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkInformationChangesOnServerOnly = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkInformationChangesOnServerOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 25);
            this.panel1.TabIndex = 3;
            // 
            // lnkInformationChangesOnServerOnly
            // 
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.Name = "Microsoft Sans Serif";
            this.lnkInformationChangesOnServerOnly.Appearance = appearance2;
            this.lnkInformationChangesOnServerOnly.Location = new System.Drawing.Point(3, 3);
            this.lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            this.lnkInformationChangesOnServerOnly.Size = new System.Drawing.Size(319, 16);
            this.lnkInformationChangesOnServerOnly.TabIndex = 27;
            // 
            // EmailContentPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "EmailContentPane";
            this.Size = new System.Drawing.Size(1280, 656);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null, since InitializeComponent never creates a container, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
    }
}
