namespace ElviZa.Controls.Lists
{
	partial class PlannedListingList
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
			this.ugPlannedListings = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.bs = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ugPlannedListings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
			this.SuspendLayout();
			// 
			// ugPlannedListings
			// 
			this.ugPlannedListings.DataSource = this.bs;
			this.ugPlannedListings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugPlannedListings.Location = new System.Drawing.Point(0, 0);
			this.ugPlannedListings.Name = "ugPlannedListings";
			this.ugPlannedListings.Size = new System.Drawing.Size(459, 82);
			this.ugPlannedListings.TabIndex = 0;
			this.ugPlannedListings.Text = "grid";
			this.ugPlannedListings.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPlannedListings_InitializeLayout);
			this.ugPlannedListings.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugPlannedListings_DoubleClickCell);
			// 
			// PlannedListingList
			// 
			this.Controls.Add(this.ugPlannedListings);
			this.Name = "PlannedListingList";
			this.Size = new System.Drawing.Size(459, 82);
			this.Load += new System.EventHandler(this.PlannedListingList_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugPlannedListings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid ugPlannedListings;
		private System.Windows.Forms.BindingSource bs;
	}
}
