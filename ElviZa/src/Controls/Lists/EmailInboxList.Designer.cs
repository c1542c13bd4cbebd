namespace ElviZa.Controls.Lists
{
	partial class EmailInboxList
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
			this.ugEmails = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.emails = new ElviZa.DAL.HelperClasses.EntityCollection();
			((System.ComponentModel.ISupportInitialize)(this.ugEmails)).BeginInit();
			this.SuspendLayout();
			// 
			// ugEmails
			// 
			this.ugEmails.DataSource = this.emails;
			this.ugEmails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugEmails.Location = new System.Drawing.Point(0, 0);
			this.ugEmails.Name = "ugEmails";
			this.ugEmails.Size = new System.Drawing.Size(521, 108);
			this.ugEmails.TabIndex = 5;
			this.ugEmails.Text = "grid";
			this.ugEmails.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugEmails_DoubleClickRow);
			this.ugEmails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugEmails_InitializeRow);
			this.ugEmails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugEmails_InitializeLayout);
			// 
			// EmailInboxList
			// 
			this.Controls.Add(this.ugEmails);
			this.Name = "EmailInboxList";
			this.Size = new System.Drawing.Size(521, 108);
			((System.ComponentModel.ISupportInitialize)(this.ugEmails)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid ugEmails;
		private ElviZa.DAL.HelperClasses.EntityCollection emails;
	}
}
