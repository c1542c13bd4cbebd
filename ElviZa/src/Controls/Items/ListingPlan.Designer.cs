namespace ElviZa.Controls.Items
{
	partial class ListingPlan
	{
		/// <summary>The control's editors, for its fields and handlers (texts stay unset).</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.chkListingPlanEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.clbWeekdays = new System.Windows.Forms.CheckedListBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.dtpEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.cboIntervalType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.dtpEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtInterval = new CommonControls.UltraTextEditorEx();
			this.lnkOptions = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.SuspendLayout();
			this.chkListingPlanEnabled.Location = new System.Drawing.Point(8, 8);
			this.chkListingPlanEnabled.Name = "chkListingPlanEnabled";
			this.chkListingPlanEnabled.Size = new System.Drawing.Size(300, 20);
			this.chkListingPlanEnabled.CheckedChanged += new System.EventHandler(this.chkListingPlanEnabled_CheckedChanged);
			this.ultraLabel1.Location = new System.Drawing.Point(8, 36);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(90, 20);
			this.dtpStartDate.Location = new System.Drawing.Point(100, 34);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(110, 21);
			this.dtpStartDate.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
			this.dtpStartTime.Location = new System.Drawing.Point(216, 34);
			this.dtpStartTime.Name = "dtpStartTime";
			this.dtpStartTime.Size = new System.Drawing.Size(80, 21);
			this.dtpStartTime.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
			this.ultraLabel2.Location = new System.Drawing.Point(8, 62);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(90, 20);
			this.dtpEndDate.Location = new System.Drawing.Point(100, 60);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(110, 21);
			this.dtpEndDate.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
			this.dtpEndTime.Location = new System.Drawing.Point(216, 60);
			this.dtpEndTime.Name = "dtpEndTime";
			this.dtpEndTime.Size = new System.Drawing.Size(80, 21);
			this.dtpEndTime.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
			this.ultraLabel3.Location = new System.Drawing.Point(8, 88);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(90, 20);
			this.clbWeekdays.CheckOnClick = true;
			this.clbWeekdays.Location = new System.Drawing.Point(100, 86);
			this.clbWeekdays.Name = "clbWeekdays";
			this.clbWeekdays.Size = new System.Drawing.Size(196, 109);
			this.clbWeekdays.Click += new System.EventHandler(this.clbWeekdays_Click);
			this.ultraLabel4.Location = new System.Drawing.Point(8, 204);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(90, 20);
			this.txtInterval.Location = new System.Drawing.Point(100, 202);
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Size = new System.Drawing.Size(50, 21);
			this.txtInterval.TextChanged += new System.EventHandler(this.txtInterval_TextChanged);
			this.txtInterval.Validating += new System.ComponentModel.CancelEventHandler(this.txtInterval_Validating);
			this.ultraLabel5.Location = new System.Drawing.Point(156, 204);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(30, 20);
			this.cboIntervalType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboIntervalType.Location = new System.Drawing.Point(190, 202);
			this.cboIntervalType.Name = "cboIntervalType";
			this.cboIntervalType.Size = new System.Drawing.Size(106, 21);
			this.lnkOptions.Location = new System.Drawing.Point(8, 232);
			this.lnkOptions.Name = "lnkOptions";
			this.lnkOptions.Size = new System.Drawing.Size(288, 20);
			this.lnkOptions.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkOptions_LinkClicked);
			this.Controls.Add(this.chkListingPlanEnabled);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.dtpStartDate);
			this.Controls.Add(this.dtpStartTime);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.dtpEndDate);
			this.Controls.Add(this.dtpEndTime);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.clbWeekdays);
			this.Controls.Add(this.ultraLabel4);
			this.Controls.Add(this.txtInterval);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.cboIntervalType);
			this.Controls.Add(this.lnkOptions);
			this.Name = "ListingPlan";
			this.Size = new System.Drawing.Size(304, 260);
			this.Load += new System.EventHandler(this.ListingPlan_Load);
			this.ResumeLayout(false);
		}
	}
}
