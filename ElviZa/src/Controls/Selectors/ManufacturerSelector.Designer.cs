namespace ElviZa.Controls.Selectors
{
  partial class ManufacturerSelector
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
      this.txtManufacturer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
      this.SuspendLayout();
      // 
      // txtManufacturer
      // 
      editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013ExplorerBarButton;
      editorButton1.Key = "Lookup";
      this.txtManufacturer.ButtonsRight.Add(editorButton1);
      this.txtManufacturer.Name = "txtManufacturer";
      this.txtManufacturer.SelectionType = Infragistics.Win.UltraWinEditors.EditorSelectionType.All;
      this.txtManufacturer.SelectOnEntry = true;
      this.txtManufacturer.Size = new System.Drawing.Size(220, 23);
      this.txtManufacturer.TabIndex = 0;
      this.txtManufacturer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtManufacturer_KeyDown);
      this.txtManufacturer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtManufacturer_EditorButtonClick);
      this.txtManufacturer.Leave += new System.EventHandler(this.txtManufacturer_Leave);
      // 
      // appStyleManager1
      // 
      // 
      // Appearances
      // 
      this.appStyleManager1.DisabledAppearance.AlwaysUseAppearance = true;
      this.appStyleManager1.DisabledAppearance.BackColor = System.Drawing.SystemColors.Control;
      this.appStyleManager1.DisabledAppearance.BackColorMask = 0.25F;
      this.appStyleManager1.DisabledAppearance.BorderColor = System.Drawing.Color.Black;
      this.appStyleManager1.DisabledAppearance.BorderColorMask = 0.05F;
      this.appStyleManager1.DisabledAppearance.ForeColorMask = 0.25F;
      // 
      // ManufacturerSelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.txtManufacturer);
      this.Name = "ManufacturerSelector";
      this.Size = new System.Drawing.Size(220, 24);
      ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtManufacturer;
    private AppStyle.AppStyleManager appStyleManager1;
  }
}
