using System;
using System.Windows.Forms;

using ElviZa.DAL;

namespace ElviZa.Forms.NonMDI.Selectors
{
	/// <summary>
	/// Summary description for FQuickFilterColumnSelector.
	/// </summary>
	public class FQuickFilterColumnSelector : ElviZa.Forms.FBase
	{
        private System.ComponentModel.IContainer components;
        private ElviZa.Controls.Selectors.QuickFilterColumnSelector quickFilterColumnSelector1;


        /// <summary>
        /// The constructor is private, so only code inside this class can create the form. Unlike
        /// the other selectors, it does not call InitializeComponent.
        /// </summary>
        private FQuickFilterColumnSelector()
        {
		}
        #region form events
        private void quickFilterColumnSelector1_SelectionChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Exposes the embedded selector so callers can read the chosen column. As shown, it
        /// returns null.
        /// </summary>
        public ElviZa.Controls.Selectors.QuickFilterColumnSelector ColumnSelector
        {
            get { return null; }
        }
        #endregion
        #region Dispose, Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
