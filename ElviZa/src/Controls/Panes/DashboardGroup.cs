/*
 * Hosts DashboardItem tiles in a flow layout under a header label, with an optional date row
 * docked at the bottom. AddItem sizes each tile on a fixed grid unit, appends it to the flow panel
 * and can force a line break after it. A change in the date editor restarts a 500 ms timer. When
 * the timer fires, each DashboardItem in the flow panel reloads its content while the form shows a
 * wait cursor. The preferred size is taken from the flow panel, so the group's size follows its
 * tiles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win;

using ElviZa.AppStyle;

namespace ElviZa.Controls.Panes
{
  public class DashboardGroup : UserControl
  {
    /// <summary>
    /// Builds a new list on each read from the flow panel's child controls and skips any control
    /// that is not a DashboardItem. Adding to or removing from the returned list does not add or
    /// remove tiles.
    /// </summary>
    public List<DashboardItem> Items
    {
      get
      {
        List<DashboardItem> rItems = new List<DashboardItem>();
        foreach (Control ctrl in flowLayoutPanel1.Controls)
        {
          DashboardItem item = ctrl as DashboardItem;
          if (item != null)
            rItems.Add(item);
        }
        return rItems;
      }
    }

    /// <summary>
    /// Debounce timer for date changes. Its 500 ms Interval and Tick handler are set in
    /// InitializeComponent.
    /// </summary>
    private Timer tmrDelayedReloadContent;

    private bool _UseDateSelector;

    public bool UseDateSelector
    {
      get { return _UseDateSelector; }
      // Showing the date panel also shows the editor whose ValueChanged starts the delayed reload.
      set { _UseDateSelector = value; pnlDateSelection.Visible = value; }
    }

    private string _HeaderText;

    public string HeaderText
    {
      get { return _HeaderText; }
      set { _HeaderText = value; lblHeader.Text = value; }
    }

    public DashboardGroup()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The factors are grid units, not pixels (see CalculateControlSize). Tiles are laid out in the
    /// order they are added.
    /// </summary>
    public void AddItem(DashboardItem x_Item, int x_WidthFactor, int x_HeightFactor, bool x_ForceNewLineAfter = false)
    {
      x_Item.Size = this.CalculateControlSize(x_WidthFactor, x_HeightFactor);
      flowLayoutPanel1.Controls.Add(x_Item);
      if (x_ForceNewLineAfter)
      {
        // A flow break on this item makes the next added item start a new row.
        flowLayoutPanel1.SetFlowBreak(x_Item, true);
      }
    }

    private System.Drawing.Size CalculateControlSize(int x_WidthFactor, int x_HeightFactor)
    {
      int iWIDTH = 186;
      int iHEIGHT = 130;

      // Example: factors 2 and 1 give 372 by 130 pixels, and a factor of zero gives a zero
      // dimension.
      return new System.Drawing.Size(x_WidthFactor * iWIDTH, x_HeightFactor * iHEIGHT);
    }



    private void tmrDelayedReloadContent_Tick(object sender, EventArgs e)
    {
      // Disabled first so one burst of date changes causes one reload. The next ValueChanged
      // starts the timer again.
      tmrDelayedReloadContent.Enabled = false;

      // The wait cursor is set on the containing form and covers the synchronous reload loop.
      this.FindForm().Cursor = Cursors.WaitCursor;
      if (this.Items != null)
      {
        // Items is read again at this point, so the loop covers the tiles present when the timer
        // ticks.
        this.Items.ForEach((item) => item.ReloadContent());
      }
      FindForm().Cursor = Cursors.Default;
    }

    private void ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
    {
      // Turning the timer off and on restarts its interval, so the reload runs 500 ms after the
      // last change rather than the first.
      this.tmrDelayedReloadContent.Enabled = false;
      this.tmrDelayedReloadContent.Enabled = true;
    }

    public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
    {
        // Delegates to the flow panel, so the header and date panel heights are not part of the
        // returned size.
        return flowLayoutPanel1.GetPreferredSize(proposedSize);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if(disposing) {
        if(components!=null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    class FlowLayoutPanelEx : FlowLayoutPanel{
      public FlowLayoutPanelEx()
      {
      }
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.flowLayoutPanel1 = new FlowLayoutPanelEx();
      this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
      this.pnlDateSelection = new System.Windows.Forms.Panel();
      this.tmrDelayedReloadContent = new System.Windows.Forms.Timer(this.components);
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.pnlDateSelection.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
      this.SuspendLayout();
      this.flowLayoutPanel1.AutoSize = true;
      this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 20);
      this.flowLayoutPanel1.Name = "flowLayoutPanel1";
      this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(1);
      this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 229 - 13);
      this.flowLayoutPanel1.TabIndex = 0;
      // 
      // lblHeader
      // 
      this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Size = new System.Drawing.Size(792, 20);
      this.lblHeader.TabIndex = 1;
      this.lblHeader.Text = "Header";
      // 
      // pnlDateSelection
      // 
      this.pnlDateSelection.Controls.Add(this.ultraDateTimeEditor1);
      this.pnlDateSelection.Controls.Add(this.ultraLabel1);
      this.pnlDateSelection.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlDateSelection.Location = new System.Drawing.Point(0, 249);
      this.pnlDateSelection.Name = "pnlDateSelection";
      this.pnlDateSelection.Size = new System.Drawing.Size(792, 20);
      this.pnlDateSelection.TabIndex = 2;
      this.pnlDateSelection.Visible = false;
      // 
      // tmrDelayedReloadContent
      // 
      this.tmrDelayedReloadContent.Interval = 500;
      this.tmrDelayedReloadContent.Tick += new System.EventHandler(this.tmrDelayedReloadContent_Tick);
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(133, 23);
      this.ultraLabel1.TabIndex = 0;
      this.ultraLabel1.Text = "Anzeigen ab Datum:";
      // 
      // ultraDateTimeEditor1
      // 
      this.ultraDateTimeEditor1.DateTime = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.ultraDateTimeEditor1.Dock = System.Windows.Forms.DockStyle.Left;
      this.ultraDateTimeEditor1.Location = new System.Drawing.Point(133, 0);
      this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
      this.ultraDateTimeEditor1.Size = new System.Drawing.Size(108, 21);
      this.ultraDateTimeEditor1.TabIndex = 1;
      this.ultraDateTimeEditor1.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
      this.ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.ultraDateTimeEditor1_ValueChanged);
      // 
      // DashboardGroup
      // 
      this.Controls.Add(this.flowLayoutPanel1);
      this.Controls.Add(this.pnlDateSelection);
      this.Controls.Add(this.lblHeader);
      this.Name = "DashboardGroup";
      this.Size = new System.Drawing.Size(800, 300);
      this.pnlDateSelection.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    // State Members
    private System.ComponentModel.IContainer components = null;

    // Controls
    private Infragistics.Win.Misc.UltraLabel lblHeader;
    private DashboardGroup.FlowLayoutPanelEx flowLayoutPanel1;
    private System.Windows.Forms.Panel pnlDateSelection;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;

  }
}
