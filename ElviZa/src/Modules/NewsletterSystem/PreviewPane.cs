/*
 * Shows an HTML newsletter preview in a browser control that fills the pane below a top strip
 * holding a link label. PreviewHtmlString reads and writes the browser's document text directly.
 * Init accepts a project and an article-list path but leaves the fields unchanged.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.DAL.EntityClasses;
using Utils;

namespace ElviZa.Modules.NewsletterSystem
{
    public class PreviewPane : UserControl
    {
        #region Fields

        private NewsletterProjectEntity _Project;
        private string _PreviewFilePath;

        #endregion

        #region Constructor

        public PreviewPane()
        {
            InitializeComponent();
        }

        #region separate methdos

        public void Init(NewsletterProjectEntity x_Project, string x_ArticleListPath)
        {
           
        }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Returns false when no project is set and true otherwise; any exception raised inside the
        /// try block is shown in a German message box and also ends in false.
        /// </summary>
        private bool MergeTableWithHtmlFile(string x_sPreviewFilePath)
        {
            try
            {
                if (_Project == null) return false;

     
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Vorschaudatei konnte nicht erstellt werden!");
            }
            return false;
        }

        #endregion

        #region Properties

        public string PreviewHtmlString
        {
            get { return Browser.DocumentText; }
            set { Browser.DocumentText = value; }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private Utils.Web.WebClientEx webClientEx1;
        private WebBrowser Browser;
        private UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Browser is added before panel1, so docking places panel1 at the top first and the
        /// fill-docked browser takes the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            webClientEx1 = new Utils.Web.WebClientEx();
            Browser = new WebBrowser();
            lnkInformationChangesOnServerOnly = new UltraFormattedLinkLabel();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();

            lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            lnkInformationChangesOnServerOnly.Dock = DockStyle.Fill;

            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Top;
            panel1.Controls.Add(lnkInformationChangesOnServerOnly);

            Browser.Name = "Browser";
            Browser.Dock = DockStyle.Fill;

            Controls.Add(Browser);
            Controls.Add(panel1);
            Name = "PreviewPane";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
