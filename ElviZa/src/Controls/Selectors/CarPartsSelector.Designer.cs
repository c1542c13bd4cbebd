namespace ElviZa.Controls.Selectors
{
  partial class CarPartsSelector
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
      this.lnk = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.SuspendLayout();
      // 
      // lnk
      // 
      this.lnk.AutoSize = true;
      this.lnk.Location = new System.Drawing.Point(19, 0);
      this.lnk.Name = "lnk";
      this.lnk.Size = new System.Drawing.Size(249, 11);
      this.lnk.TabIndex = 0;
      this.lnk.TabStop = true;
      this.lnk.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnk_LinkClicked);
      // 
      // CarPartsSelector
      // 
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.lnk);
      this.Location = new System.Drawing.Point(0, 100);
      this.Name = "CarPartsSelector";
      this.Size = new System.Drawing.Size(345, 26);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnk;
  }
}
