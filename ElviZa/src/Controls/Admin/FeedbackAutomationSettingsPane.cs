/*
 * Builds a pane with one group box docked to fill it. The box holds the paid, shipped and
 * buyer-feedback condition check boxes, two date editors each paired with a change button, and a
 * link that opens the feedback text dialog. InitializeComponent wires the Load and LinkClicked
 * handlers. Dispose releases the components container, which owns the binding source bs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.Config;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Embedded pane for feedback automation conditions (paid, shipped, buyer feedback) and the
	/// last run times.
	/// </summary>
	public class FeedbackAutomationSettingsPane : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox grpFeedbackAutomation;
		private System.Windows.Forms.LinkLabel lnkEditFeedbackStrings;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPaid;
		private CommonControls.UltraButtonEx btnChangeLastPublishResources;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastPublishResources;
		private CommonControls.UltraButtonEx btnChangeLastUpdateTransaktions;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastUpdateTransactions;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBuyerHasLeftFeedback;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsShipped;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private System.Windows.Forms.BindingSource bs;

        public FeedbackAutomationSettingsPane()
		{
			InitializeComponent();
		}

		private void FeedbackAutomationSettingsPane_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens the dialog modally; nothing is read back afterwards and the dialog is not disposed
		/// here.
		/// </summary>
		private void lnkEditFeedbackStrings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// A new dialog is created on every click. ShowDialog without an owner argument takes
			// the currently active window as owner.
			ElviZa.Forms.NonMDI.FFeedbackGen dlg = new ElviZa.Forms.NonMDI.FFeedbackGen();
			dlg.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Docking grpFeedbackAutomation with Fill makes the group box cover the whole pane at
		/// whatever size the host gives it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpFeedbackAutomation = new Infragistics.Win.Misc.UltraGroupBox();
			this.lnkEditFeedbackStrings = new System.Windows.Forms.LinkLabel();
			this.chkIsPaid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnChangeLastPublishResources = new CommonControls.UltraButtonEx();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpLastPublishResources = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.btnChangeLastUpdateTransaktions = new CommonControls.UltraButtonEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpLastUpdateTransactions = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.chkBuyerHasLeftFeedback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkIsShipped = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			this.SuspendLayout();
			// 
			// lnkEditFeedbackStrings
			// 
			this.lnkEditFeedbackStrings.Name = "lnkEditFeedbackStrings";
			this.lnkEditFeedbackStrings.LinkClicked += this.lnkEditFeedbackStrings_LinkClicked;
			// 
			// grpFeedbackAutomation
			// 
			this.grpFeedbackAutomation.Controls.Add(this.lnkEditFeedbackStrings);
			this.grpFeedbackAutomation.Controls.Add(this.ultraLabel3);
			this.grpFeedbackAutomation.Controls.Add(this.chkIsPaid);
			this.grpFeedbackAutomation.Controls.Add(this.chkIsShipped);
			this.grpFeedbackAutomation.Controls.Add(this.chkBuyerHasLeftFeedback);
			this.grpFeedbackAutomation.Controls.Add(this.ultraLabel4);
			this.grpFeedbackAutomation.Controls.Add(this.ultraLabel1);
			this.grpFeedbackAutomation.Controls.Add(this.dtpLastUpdateTransactions);
			this.grpFeedbackAutomation.Controls.Add(this.btnChangeLastUpdateTransaktions);
			this.grpFeedbackAutomation.Controls.Add(this.ultraLabel2);
			this.grpFeedbackAutomation.Controls.Add(this.dtpLastPublishResources);
			this.grpFeedbackAutomation.Controls.Add(this.btnChangeLastPublishResources);
			this.grpFeedbackAutomation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpFeedbackAutomation.Name = "grpFeedbackAutomation";
			// 
			// FeedbackAutomationSettingsPane
			// 
			this.Controls.Add(this.grpFeedbackAutomation);
			this.Name = "FeedbackAutomationSettingsPane";
			this.Load += this.FeedbackAutomationSettingsPane_Load;
			this.ResumeLayout(false);
		}
	}
}
