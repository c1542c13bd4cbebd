using System;
using System.Windows.Forms;

using ElviZa.BLL;

namespace ElviZa.Forms.NonMDI.Selectors
{
	/// <summary>
	/// Summary description for FCommodityGroupSelector.
	/// </summary>
	public class FCommodityGroupSelector : Forms.FBaseDialog
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the group tree. Its SelectedGroupChanged event drives the handler below.
        /// </summary>
        private ElviZa.Controls.Selectors.GroupSelector groupSelector1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Text box for the group ID, labelled by ultraLabel2.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGroupID;


        public FCommodityGroupSelector()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        #region events

        /// <summary>
        /// Raised whenever the selected group in groupSelector1 changes. As shown, the handler does
        /// nothing.
        /// </summary>
        private void groupSelector1_SelectedGroupChanged(object sender, EventArgs args)
		{
		}
        #endregion

        #region Okay, Cancel, dialog handling

        /// <summary>
        /// OK and Cancel close the dialog inherited from FBaseDialog. As shown, both handlers are
        /// empty.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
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
