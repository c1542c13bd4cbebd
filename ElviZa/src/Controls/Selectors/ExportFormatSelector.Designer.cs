namespace ElviZa.Controls.Selectors
{
  partial class ExportFormatSelector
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
      this.cboExportConfig = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.cboExportConfig)).BeginInit();
      this.SuspendLayout();
      // 
      // cboExportConfig
      // 
      editorButton1.Key = "Edit";
      this.cboExportConfig.ButtonsRight.Add(editorButton1);
      this.cboExportConfig.Dock = System.Windows.Forms.DockStyle.Top;
      this.cboExportConfig.Location = new System.Drawing.Point(0, 0);
      this.cboExportConfig.Name = "cboExportConfig";
      this.appStyleManager1.SetPromptBySelf(this.cboExportConfig, true);
      this.cboExportConfig.Size = new System.Drawing.Size(218, 23);
      this.appStyleManager1.SetStyled(this.cboExportConfig, true);
      this.cboExportConfig.TabIndex = 1;
      this.cboExportConfig.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboExportConfig_EditorButtonClick);
      this.cboExportConfig.SelectionChanged += new System.EventHandler(this.cboExportConfig_SelectionChanged);
      // 
      // appStyleManager1
      // 
      // 
      // Appearances
      // 
      this.appStyleManager1.EditorAppearance.AlwaysUseAppearance = true;
      this.appStyleManager1.EditorAppearance.BackColor = System.Drawing.Color.White;
      this.appStyleManager1.EditorAppearance.BorderColor = System.Drawing.Color.Black;
      this.appStyleManager1.EditorAppearance.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(164)))), ((int)(((byte)(224)))));
      // 
      // ExportFormatSelector
      // 
      this.Controls.Add(this.cboExportConfig);
      this.Name = "ExportFormatSelector";
      this.Size = new System.Drawing.Size(218, 131);
      ((System.ComponentModel.ISupportInitialize)(this.cboExportConfig)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExportConfig;
    private AppStyle.AppStyleManager appStyleManager1;
  }
}
