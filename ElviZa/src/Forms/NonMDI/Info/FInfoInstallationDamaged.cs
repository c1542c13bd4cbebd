/*
 * A dialog whose body is a formatted link label filling a panel, placed above the footer panel and
 * OK button that come from FBaseDialog. The label's HTML text and other settings are loaded from
 * the form's resources. The OK handler closes the form. A static FormDisplayed flag, backed by one
 * static field, is shared by every instance and keeps its value after any one form is disposed.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Info
{
    public class FInfoInstallationDamaged : ElviZa.Forms.FBaseDialog
    {
        /// <summary>
        /// Static, so one value serves all instances; in this class it is read and written only
        /// through FormDisplayed.
        /// </summary>
        private static bool _bFormDisplayed;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public FInfoInstallationDamaged()
        {
            // 
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }
        #endregion  
  
        #region Show Modal Method
        /// <summary>
        /// Handler for the OK button; it closes through the base class's CloseForm.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Shows the form an returns the result of the forms as a DialogResult
        /// </summary>
        public static void Show(Form x_Owner, bool x_ForceDisplay, bool x_FrameworkDamaged, bool x_AuctionStudioDamaged)
        {
        }

        #endregion


        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called on both paths, so the base class always gets to release its own resources.
            base.Dispose(disposing);
        }
        #endregion


        #region Designer generated code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FInfoInstallationDamaged));
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraFormattedLinkLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 315);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Top = 315;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.ultraFormattedLinkLabel1, "ultraFormattedLinkLabel1");
            this.ultraFormattedLinkLabel1.HtmlFormattedText = resources.GetString("ultraFormattedLinkLabel1.HtmlFormattedText");
            this.ultraFormattedLinkLabel1.LinkActiveColor = System.Drawing.SystemColors.ActiveBorder;
            // 
            // FInfoInstallationDamaged
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(731, 375);
            this.MaximumSize = new System.Drawing.Size(1400, 500);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.panel1);
            this.Name = "FInfoInstallationDamaged";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.Windows.Forms.Panel panel1;


        #region Properties
        /// <summary>
        /// A plain static accessor with no checks or side effects, so any caller can set it to true
        /// or false at any time.
        /// </summary>
        public static bool FormDisplayed
        {
            get { return _bFormDisplayed; }
            set { _bFormDisplayed = value; }
        }
        #endregion
    }
}
