namespace ElviZa.Controls.Selectors
{
  partial class ItemVariationSelector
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
      this.lnkCaption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.SuspendLayout();
      // 
      // lnkCaption
      // 
      this.lnkCaption.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
      this.lnkCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lnkCaption.AutoSize = true;
      this.lnkCaption.Location = new System.Drawing.Point(28, 12);
      this.lnkCaption.Margin = new System.Windows.Forms.Padding(5);
      this.lnkCaption.MaximumSize = new System.Drawing.Size(0, 20);
      this.lnkCaption.Name = "lnkCaption";
      this.lnkCaption.Size = new System.Drawing.Size(251, 13);
      this.lnkCaption.TabIndex = 37;
      this.lnkCaption.TabStop = true;
      this.lnkCaption.Text = "<APPEARANCE effect=\"underline;action\">Edit Variations</APPEARANCE>";
      this.lnkCaption.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCaption_LinkClicked);
      // 
      // ItemVariationSelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.lnkCaption);
      this.Name = "ItemVariationSelector";
      this.Size = new System.Drawing.Size(305, 36);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCaption;
  }
}
