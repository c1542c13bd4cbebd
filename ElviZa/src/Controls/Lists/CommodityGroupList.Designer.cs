namespace ElviZa.Controls.Lists
{
	partial class CommodityGroupList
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
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			this.SuspendLayout();
			// 
			// ug
			// 
			this.ug.DataSource = this.bs;
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.DisplayLayout.Appearance = appearance1;
			this.ug.DisplayLayout.GroupByBox.Hidden = true;
			this.ug.DisplayLayout.MaxColScrollRegions = 1;
			this.ug.DisplayLayout.MaxRowScrollRegions = 1;
			this.ug.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ug.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ug.DisplayLayout.Override.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ug.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(150, 150);
			this.ug.TabIndex = 0;
			this.ug.Text = "grid";
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_AfterCellUpdate);
			this.ug.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ug_AfterRowInsert);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			this.ug.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ug_KeyUp);
			// 
			// CommodityGroupList
			// 
			this.Controls.Add(this.ug);
			this.Name = "CommodityGroupList";
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private System.Windows.Forms.BindingSource bs;
	}
}
