namespace ElviZa.Controls.Selectors
{
  partial class ImageSelectorWithPreview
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
      this.pb = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.imageSelector1 = new ElviZa.Controls.Selectors.ImageSelector();
      ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
      this.SuspendLayout();
      // 
      // pb
      // 
      this.pb.BorderShadowColor = System.Drawing.Color.Silver;
      this.pb.Location = new System.Drawing.Point(3, 3);
      this.pb.Name = "pb";
      this.pb.Size = new System.Drawing.Size(70, 85);
      this.pb.SizeMode = Infragistics.Win.UltraWinEditors.PictureBoxSizeMode.Zoom;
      // 
      // imageSelector1
      // 
      this.imageSelector1.AutoSize = true;
      this.imageSelector1.Location = new System.Drawing.Point(79, 3);
      this.imageSelector1.Name = "imageSelector1";
      this.imageSelector1.Size = new System.Drawing.Size(371, 97);
      this.imageSelector1.TabIndex = 7;
      this.imageSelector1.SelectedImageChanged += new System.EventHandler(this.imageSelector1_SelectedImageChanged);
      // 
      // ImageSelectorWithPreview
      // 
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.pb);
      this.Controls.Add(this.imageSelector1);
      this.Name = "ImageSelectorWithPreview";
      this.Size = new System.Drawing.Size(454, 95);
      ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Infragistics.Win.UltraWinEditors.UltraPictureBox pb;
    private ImageSelector imageSelector1;
  }
}
