/*
 * Builds a display settings pane with a single group box that fills it, holding a rows-per-page
 * field, three check boxes and a caption edit link. On Load, the current view style is read from
 * AppSession into _AppViewStyle, and then DoDataBinding runs. InitializeComponent wires the Load
 * handler, the Validating handler of the rows field and the LinkClicked handler of the link.
 */
using System;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Forms;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Pane for display preferences such as rows per page, hiding on minimize and restoring the
	/// last MDI form.
	/// </summary>
	public class GuiSettings : UserControl
	{
		/// <summary>
		/// Holds the view style current when the pane loaded.
		/// </summary>
		private string _AppViewStyle;
		private System.ComponentModel.IContainer components;
		private CommonControls.UltraTextEditorEx txtRowsPerPage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideOnMinimize;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCaptions;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRestoreLastMdiFormOnStartup;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowListLabelProgressDlg;
		private ElviZa.Controls.Misc.AutoSizeManager autoSizeManager1;

		public GuiSettings()
		{
			InitializeComponent();
		}

		private void GuiSettings_Load(object sender, EventArgs e)
		{
			// Read before DoDataBinding so the bound values start from the current session state.
			_AppViewStyle = ElviZa.Config.AppSession.CurrentAppViewStyle;

			DoDataBinding();
		}

        /// <summary>
        /// Validating handler for the rows-per-page field; setting e.Cancel keeps focus in the
        /// field until the value is accepted.
        /// </summary>
        private void txtRowsPerPage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
			
		}

		private void DoDataBinding()
		{
			
		}

		/// <summary>
		/// Public so a host can call it; nothing inside this class calls it.
		/// </summary>
		public void Save()
		{
			
		}

		private void lnkEditCaptions_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every visible child goes into ultraGroupBox1, which is the only control added directly
		/// to the pane.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtRowsPerPage = new CommonControls.UltraTextEditorEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkHideOnMinimize = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkEditCaptions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkRestoreLastMdiFormOnStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkShowListLabelProgressDlg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.autoSizeManager1 = new ElviZa.Controls.Misc.AutoSizeManager();
			this.SuspendLayout();
			// 
			// txtRowsPerPage
			// 
			this.txtRowsPerPage.Name = "txtRowsPerPage";
			this.txtRowsPerPage.Validating += this.txtRowsPerPage_Validating;
			// 
			// lnkEditCaptions
			// 
			this.lnkEditCaptions.Name = "lnkEditCaptions";
			this.lnkEditCaptions.LinkClicked += this.lnkEditCaptions_LinkClicked;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Controls.Add(this.txtRowsPerPage);
			this.ultraGroupBox1.Controls.Add(this.chkHideOnMinimize);
			this.ultraGroupBox1.Controls.Add(this.chkRestoreLastMdiFormOnStartup);
			this.ultraGroupBox1.Controls.Add(this.chkShowListLabelProgressDlg);
			this.ultraGroupBox1.Controls.Add(this.lnkEditCaptions);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.chkHideOnMinimize.Name = "chkHideOnMinimize";
			this.chkRestoreLastMdiFormOnStartup.Name = "chkRestoreLastMdiFormOnStartup";
			this.chkShowListLabelProgressDlg.Name = "chkShowListLabelProgressDlg";
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// GuiSettings
			// 
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "GuiSettings";
			this.Load += this.GuiSettings_Load;
			this.ResumeLayout(false);
		}
	}
}
