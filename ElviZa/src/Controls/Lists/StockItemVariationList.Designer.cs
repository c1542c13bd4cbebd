namespace ElviZa.Controls.Lists
{
	partial class StockItemVariationList
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblCount = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lnkCmd)).BeginInit();
			this.SuspendLayout();
			// 
			// ug
			// 
			this.ug.DisplayLayout.Appearance = appearance1;
			this.ug.DisplayLayout.GroupByBox.Hidden = true;
			this.ug.DisplayLayout.MaxColScrollRegions = 1;
			this.ug.DisplayLayout.MaxRowScrollRegions = 1;
			this.ug.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ug.DisplayLayout.Override.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ug.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Location = new System.Drawing.Point(0, 34);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(351, 83);
			this.ug.TabIndex = 5;
			this.ug.Text = "grid";
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
			// 
			// lnkCmd
			// 
			this.lnkCmd.Value = "<a href=\"Add\">Add Variation</a> | <a href=\"Delete\">Delete</a>";
			this.lnkCmd.Location = new System.Drawing.Point(5, 5);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Size = new System.Drawing.Size(344, 14);
			this.lnkCmd.TabIndex = 5;
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// lblCount
			// 
			appearance1.TextHAlignAsString = "Right";
			this.lblCount.Appearance = appearance1;
			this.lblCount.Location = new System.Drawing.Point(269, 5);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(80, 23);
			this.lblCount.TabIndex = 6;
			// 
			// StockItemVariationList
			// 
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.lnkCmd);
			this.Controls.Add(this.ug);
			this.Name = "StockItemVariationList";
			this.Size = new System.Drawing.Size(351, 117);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lnkCmd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
		private Infragistics.Win.Misc.UltraLabel lblCount;
	}
}
