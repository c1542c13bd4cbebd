/*
 * Shows newsletter recipient entities in a grid, under a panel docked at the top that holds a
 * formatted link label. The grid's drop-down and columns are built in its InitializeLayout
 * handler, which InitializeComponent wires up; this class loads no rows itself.
 */
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using Utils;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Shows the newsletter recipients in a grid, with an information link docked above it.
    /// </summary>
    public class BouncesPane : UserControl
    {

        #region Constructor

        public BouncesPane()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// The entity drop-down is added before the columns, since AddColumns builds the grid's
        /// columns from the same entity type.
        /// </summary>
        private void ugResendetMails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridDirect.SetAppearanceOfUltraGrid(ugResendetMails);
            UltraGridDirect.AddEntityDropDown(e, typeof(NewsletterRecipientEntity));
            UltraGridDirect.AddColumns(e, ugResendetMails, typeof(NewsletterRecipientEntity));
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private UltraGrid ugResendetMails;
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
        /// The grid is added before panel1 because WinForms docks from the last added control to
        /// the first, so panel1 takes the top edge first and the Fill grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lnkInformationChangesOnServerOnly = new UltraFormattedLinkLabel();
            ugResendetMails = new UltraGrid();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();

            lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            lnkInformationChangesOnServerOnly.Dock = DockStyle.Fill;

            panel1.Name = "panel1";
            panel1.Dock = DockStyle.Top;
            panel1.Controls.Add(lnkInformationChangesOnServerOnly);

            ugResendetMails.Name = "ugResendetMails";
            ugResendetMails.Dock = DockStyle.Fill;
            ugResendetMails.InitializeLayout += ugResendetMails_InitializeLayout;

            Controls.Add(ugResendetMails);
            Controls.Add(panel1);
            Name = "BouncesPane";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

    }
}
