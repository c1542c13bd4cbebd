/*
 * Holds the controls of a window derived from FBase: a header, a site combo box, a text editor, a
 * status bar and a link label. Its state is a site id of the eBay SDK's SiteIdEnum type and a
 * loaded flag. Dispose releases the designer's component container when disposing and then passes
 * the call on to the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Config;
using eBay.SDK.Model;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Summary description for FormFeedbackStrings.
    /// </summary>
    public class FFeedbackStrings : FBase
    {
        /// <summary>
        /// Keys naming status bar panels, kept in one place so each lookup uses the same text.
        /// </summary>
        private class consts
        {
            public static string KeyStatusBarPanelRemainingChars = "Panel_RemainingChars";

            public static string KeyStatusBarPanelMain = "Panel_Main";
        }

        /// <summary>
        /// Holds the enum's zero value until it is assigned.
        /// </summary>
        private SiteIdEnum _SiteId;

		private bool _bLoaded = false;
        private CommonControls.Misc.FormHeader header2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private CommonControls.UltraTextEditorEx txtFeedbackStrings;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSite;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar sb;
        private System.Windows.Forms.LinkLabel lnkAllSites;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        public FFeedbackStrings()
        {
        }

        private void FillSiteComboBox(bool x_AllSites)
        {
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not from a finalizer, while
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion


        internal override void InitHelpProvider()
        {
        }

		private void cboSite_SelectionChanged(object sender, System.EventArgs e)
		{
		}

		private void LoadStringsForSite()
		{
		}

		private void SaveStringsForSite()
		{
		}

		private void FFeedbackStrings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void lnkAllSites_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void txtFeedbackStrings_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void CheckEnteredText()
		{
		}

		private void txtFeedbackStrings_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}
	}
}
