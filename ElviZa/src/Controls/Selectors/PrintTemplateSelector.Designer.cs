namespace ElviZa.Controls.Selectors
{
	partial class PrintTemplateSelector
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
			if(disposing && (components != null))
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
			Infragistics.Win.EditorButton editorButton1 = new Infragistics.Win.EditorButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.EditorButton editorButton2 = new Infragistics.Win.EditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.cboTemplate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lnkNewOrEditTemplate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).BeginInit();
			this.SuspendLayout();
			// 
			// cboTemplate
			// 
			this.cboTemplate.Dock = System.Windows.Forms.DockStyle.Top;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
			editorButton1.Appearance = appearance1;
			editorButton1.Key = "AddLocalFile";
			editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			editorButton1.Visible = false;
			editorButton2.Appearance = appearance2;
			editorButton2.Key = "AddServerFile";
			editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			editorButton2.Visible = false;
			this.cboTemplate.ButtonsRight.Add(editorButton1);
			this.cboTemplate.ButtonsRight.Add(editorButton2);
			this.cboTemplate.MaxDropDownItems = 99999999;
			this.cboTemplate.Name = "cboTemplate";
			this.cboTemplate.Size = new System.Drawing.Size(395, 23);
			this.cboTemplate.TabStop = false;
			this.cboTemplate.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboTemplate_EditorButtonClick);
			this.cboTemplate.ValueChanged += new System.EventHandler(this.cboTemplate_ValueChanged);
			// 
			// lnkNewOrEditTemplate
			// 
			this.lnkNewOrEditTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lnkNewOrEditTemplate.AutoSize = true;
			this.lnkNewOrEditTemplate.HotTrackAppearance = appearance3;
			this.lnkNewOrEditTemplate.Location = new System.Drawing.Point(53, 114);
			this.lnkNewOrEditTemplate.Name = "lnkNewOrEditTemplate";
			this.lnkNewOrEditTemplate.Size = new System.Drawing.Size(217, 14);
			this.lnkNewOrEditTemplate.TabIndex = 23;
			this.lnkNewOrEditTemplate.TabStop = true;
			this.lnkNewOrEditTemplate.Text = "<APPEARANCE effect=\"underline;action\">Neue Vorlage anlegen oder bearbeiten. Parameter bearbeiten/Farben bearbeiten/Seitenaufbau bestimmen</APPEARANCE>";
			this.lnkNewOrEditTemplate.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNewOrEditTemplate_LinkClicked);
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// PrintTemplateSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lnkNewOrEditTemplate);
			this.Controls.Add(this.cboTemplate);
			this.Name = "PrintTemplateSelector";
			this.Size = new System.Drawing.Size(395, 157);
			((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTemplate;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNewOrEditTemplate;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
	}
}
