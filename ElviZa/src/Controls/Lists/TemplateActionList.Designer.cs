namespace ElviZa.Controls.Lists
{
	partial class TemplateActionList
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
			this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lstTemplates = new System.Windows.Forms.ListBox();
			((System.ComponentModel.ISupportInitialize)(this.lnkCmd)).BeginInit();
			this.SuspendLayout();
			// 
			// lnkCmd
			// 
			this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Top;
			this.lnkCmd.Value = "<a href=\"New\">Neu</a> | <a href=\"Edit\">Bearbeiten</a> | <a href=\"Delete\">Löschen</a> | <a href=\"NewItemFromTemplate\">Neuer Artikel aus Vorlage</a>";
			this.lnkCmd.Location = new System.Drawing.Point(5, 5);
			this.lnkCmd.Name = "lnkCmd";
			this.lnkCmd.Size = new System.Drawing.Size(223, 14);
			this.lnkCmd.TabIndex = 5;
			this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
			// 
			// lstTemplates
			// 
			this.lstTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstTemplates.FormattingEnabled = true;
			this.lstTemplates.IntegralHeight = false;
			this.lstTemplates.Location = new System.Drawing.Point(0, 24);
			this.lstTemplates.Name = "lstTemplates";
			this.lstTemplates.Size = new System.Drawing.Size(233, 99);
			this.lstTemplates.TabIndex = 6;
			this.lstTemplates.DoubleClick += new System.EventHandler(this.lstTemplates_DoubleClick);
			this.lstTemplates.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstTemplates_KeyUp);
			// 
			// TemplateActionList
			// 
			this.Controls.Add(this.lstTemplates);
			this.Controls.Add(this.lnkCmd);
			this.Name = "TemplateActionList";
			this.Size = new System.Drawing.Size(233, 123);
			this.Load += new System.EventHandler(this.TemplateActionList_Load);
			((System.ComponentModel.ISupportInitialize)(this.lnkCmd)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
		private System.Windows.Forms.ListBox lstTemplates;
	}
}
