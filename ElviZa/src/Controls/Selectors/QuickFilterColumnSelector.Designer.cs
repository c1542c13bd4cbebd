namespace ElviZa.Controls.Selectors
{
  partial class QuickFilterColumnSelector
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
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.tvwTables = new Infragistics.Win.UltraWinTree.UltraTree();
      this.lstColumns = new System.Windows.Forms.ListBox();
      this.pnlSearch = new System.Windows.Forms.Panel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.pnlResult = new System.Windows.Forms.Panel();
      this.txtResult = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.cboShowColumnsOptions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.btnOk = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tvwTables)).BeginInit();
      this.pnlSearch.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
      this.pnlResult.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtResult)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboShowColumnsOptions)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.splitContainer1.SplitterDistance = 250;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.tvwTables);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.lstColumns);
      // 
      // tvwTables
      // 
      this.tvwTables.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tvwTables.Location = new System.Drawing.Point(0, 0);
      this.tvwTables.MaxExpandableLevels = 0;
      this.tvwTables.Name = "tvwTables";
      this.tvwTables.ShowRootLines = false;
      this.tvwTables.Size = new System.Drawing.Size(288, 250);
      this.tvwTables.TabIndex = 4;
      this.tvwTables.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwTables_AfterSelect);
      // 
      // lstColumns
      // 
      this.lstColumns.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstColumns.FormattingEnabled = true;
      this.lstColumns.Location = new System.Drawing.Point(0, 0);
      this.lstColumns.Name = "lstColumns";
      this.lstColumns.Size = new System.Drawing.Size(288, 133);
      this.lstColumns.TabIndex = 4;
      this.lstColumns.SelectedIndexChanged += new System.EventHandler(this.lstColumns_SelectedIndexChanged);
      this.lstColumns.DoubleClick += new System.EventHandler(this.lstColumns_DoubleClick);
      // 
      // pnlSearch
      // 
      this.pnlSearch.Controls.Add(this.ultraLabel1);
      this.pnlSearch.Controls.Add(this.txtSearch);
      this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlSearch.Location = new System.Drawing.Point(0, 332);
      this.pnlSearch.Name = "pnlSearch";
      this.pnlSearch.Size = new System.Drawing.Size(288, 34);
      this.pnlSearch.TabIndex = 10;
      this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSearch_Paint);
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(0, 10);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(23, 13);
      this.ultraLabel1.TabIndex = 10;
      this.ultraLabel1.Text = "???";
      // 
      // txtSearch
      // 
      this.txtSearch.Location = new System.Drawing.Point(29, 6);
      this.txtSearch.Name = "txtSearch";
      this.txtSearch.Size = new System.Drawing.Size(259, 21);
      this.txtSearch.TabIndex = 9;
      this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
      // 
      // pnlResult
      // 
      this.pnlResult.Controls.Add(this.txtResult);
      this.pnlResult.Controls.Add(this.cboShowColumnsOptions);
      this.pnlResult.Controls.Add(this.btnOk);
      this.pnlResult.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlResult.Location = new System.Drawing.Point(0, 0);
      this.pnlResult.Name = "pnlResult";
      this.pnlResult.Size = new System.Drawing.Size(288, 32);
      this.pnlResult.TabIndex = 5;
      // 
      // txtResult
      // 
      this.txtResult.AccessibleName = "";
      this.txtResult.Location = new System.Drawing.Point(3, 3);
      this.txtResult.Name = "txtResult";
      this.txtResult.ReadOnly = true;
      this.txtResult.Size = new System.Drawing.Size(159, 21);
      this.txtResult.TabIndex = 11;
      // 
      // cboShowColumnsOptions
      // 
      this.cboShowColumnsOptions.AutoSize = false;
      this.cboShowColumnsOptions.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.cboShowColumnsOptions.Location = new System.Drawing.Point(167, 3);
      this.cboShowColumnsOptions.Name = "cboShowColumnsOptions";
      this.cboShowColumnsOptions.Size = new System.Drawing.Size(73, 21);
      this.cboShowColumnsOptions.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
      this.cboShowColumnsOptions.TabIndex = 8;
      this.cboShowColumnsOptions.SelectionChanged += new System.EventHandler(this.cboShowColumnsOptions_SelectionChanged);
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.Location = new System.Drawing.Point(246, 3);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(39, 23);
      this.btnOk.TabIndex = 6;
      this.btnOk.Text = "Ok";
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // QuickFilterColumnSelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.pnlSearch);
      this.Controls.Add(this.pnlResult);
      this.Name = "QuickFilterColumnSelector";
      this.Size = new System.Drawing.Size(288, 366);
      this.Load += new System.EventHandler(this.QuickFilterColumnSelector_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tvwTables)).EndInit();
      this.pnlSearch.ResumeLayout(false);
      this.pnlSearch.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
      this.pnlResult.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtResult)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboShowColumnsOptions)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.ListBox lstColumns;
    private Infragistics.Win.UltraWinTree.UltraTree tvwTables;
    private System.Windows.Forms.Panel pnlResult;
    private Infragistics.Win.Misc.UltraButton btnOk;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShowColumnsOptions;
    private System.Windows.Forms.Panel pnlSearch;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtResult;
  }
}
