/*
 * Lets the user choose how listings start: at once, at a date and time, or by interval. The static
 * ShowDialog helpers create the form, preload its editors and show it modally. Only on OK do they
 * either hand the choice to the item manager for a list of item ids or copy it back onto a single
 * item entity. The option set drives the date editor: each value change calls UpdateControls,
 * which enables the date editor for every type except Now. The interval controls appear only when
 * the caller supplies an interval.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ElviZa.Connectors;
using ElviZa.Controls;
using ElviZa.Forms.Base;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Config;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace ElviZa.Forms.NonMDI.Item
{
  /// <summary>
  /// Dialog for choosing when listings are started.
  /// </summary>
  public class FScheduleListing : FBaseDialog
  {
    /// <summary>
    /// Starts false; FScheduleListing_Load is the only code that sets it.
    /// </summary>
    private bool _LoadComplete = false;

    #region Designer generated code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Backs ScheduleTime and is enabled only while the chosen type is not Now.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpSchedule;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    /// <summary>
    /// Page holding the interval label, editor and unit label; ShowIntervallControls takes them out
    /// and, when showing, puts them back.
    /// </summary>
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private Infragistics.Win.Misc.UltraLabel lblIntervallMinutes;
    /// <summary>
    /// Backs Intervall; its value is in minutes, as the label next to it says.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor spnIntervall;
    private Infragistics.Win.Misc.UltraLabel lblIntervall;
    /// <summary>
    /// Each option's data value is an ItemScheduleType, so Value can be cast to that enum.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraOptionSet optScheduleType;

    [System.Diagnostics.DebuggerStepThrough()]
    public FScheduleListing()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // InitializeComponent already adds the same three options. Clear keeps the list from holding
      // them twice.
      FillScheduleListingTypeOptionSet();
    }
    #endregion

    /// <summary>
    /// Called once from the constructor, after InitializeComponent. The items use the same data
    /// values as the designer's, and CheckedIndex 0 makes Now the preselected type until a caller
    /// sets ScheduleType.
    /// </summary>
    private void FillScheduleListingTypeOptionSet()
    {
      optScheduleType.Items.Clear();
      optScheduleType.Items.Add(ItemScheduleType.Now, "Sofort starten");
      optScheduleType.Items.Add(ItemScheduleType.Scheduled, "Starten nach Zeitplan");
      optScheduleType.Items.Add(ItemScheduleType.Intervall, "Wöchentlich starten");
      optScheduleType.CheckedIndex = 0;
    }

    private void FScheduleListing_Load(object sender, EventArgs e)
    {
      // Marks that the Load event has run.
      _LoadComplete = true;
    }

    #region static methods
    /// <summary>
    /// x_Intervall also acts as a switch. With a value, e.g. 15, the interval controls are shown
    /// with 15 preset, and the edited value goes to SetStartTime. Without one, the controls are
    /// hidden and 0 is passed whatever the editor holds.
    /// </summary>
    public static bool ShowDialog(Form x_Owner, List<int> x_ItemDBIds, int? x_Intervall, bool x_CopyItems)
    {
      // The items get the chosen start; with an intervall each next item starts that many minutes later.
      using (FScheduleListing dlg = new FScheduleListing())
      {
        dlg.IntervallControlsVisible = x_Intervall.HasValue;
        if (x_Intervall.HasValue)
          dlg.Intervall = x_Intervall.Value;
        // Any result other than OK returns false before the item manager is called, so the items
        // keep their start settings.
        if (dlg.ShowDialog(x_Owner) != DialogResult.OK)
          return false;
        Global.EbaySessionMgr.ItemMgr.SetStartTime(x_ItemDBIds, dlg.ScheduleType, dlg.ScheduleTime, x_Intervall.HasValue ? dlg.Intervall : 0);
        return true;
      }
    }

    /// <summary>
    /// Works on one entity in memory: it is read before showing and written only on OK.
    /// </summary>
    public static bool ShowDialog(Form x_Owner, ItemsEntity x_Item)
    {
      // The item's start as chosen; the caller saves the item.
      using (FScheduleListing dlg = new FScheduleListing())
      {
        dlg.IntervallControlsVisible = false;
        // Preloading type and time makes the dialog open on the item's current start settings.
        dlg.ScheduleType = x_Item.ScheduleType;
        dlg.ScheduleTime = x_Item.ScheduleTime;
        if (dlg.ShowDialog(x_Owner) != DialogResult.OK)
          return false;
        x_Item.ScheduleType = dlg.ScheduleType;
        x_Item.ScheduleTime = dlg.ScheduleTime;
        return true;
      }
    }

    /// <summary>
    /// Setting Value selects the option whose data value matches; the getter casts the selected
    /// option's value back.
    /// </summary>
    public ItemScheduleType ScheduleType
    {
      get
      {
        return (ItemScheduleType)optScheduleType.Value;
      }
      set
      {
        optScheduleType.Value = value;
      }
    }

    public DateTime ScheduleTime
    {
      get
      {
        // Returns the editor's value regardless of the schedule type.
        return dtpSchedule.DateTime;
      }
      set
      {
        dtpSchedule.DateTime = value;
      }
    }

    /// <summary>
    /// Hidden keeps the designer from writing this runtime-only value into InitializeComponent.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int Intervall
    {
      get
      {
        // This is a direct cast of the editor value. The mask nnn limits input to three digits, 0
        // to 999, so the cast cannot overflow.
        return (int)spnIntervall.Value;
      }
      set
      {
        spnIntervall.Value = value;
      }
    }

    /// <summary>
    /// Write-only: it only forwards to ShowIntervallControls and keeps no state of its own.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool IntervallControlsVisible
    {
      set
      {
        ShowIntervallControls(value);
      }
    }
    #endregion
    private void ShowIntervallControls(bool x_Show)
    {
        // All four controls are removed first, including the date editor. Neither path adds the
        // date editor back to this page.
        this.ultraTabPageControl2.Controls.Remove(this.spnIntervall);
        this.ultraTabPageControl2.Controls.Remove(this.lblIntervall);
        this.ultraTabPageControl2.Controls.Remove(this.lblIntervallMinutes);
        this.ultraTabPageControl2.Controls.Remove(dtpSchedule);
      
      // When hidden, the interval controls are only made invisible and not re-added. The removal
      // above has already taken them out of the page.
      if (x_Show == false)
      {
        lblIntervall.Visible = false;
        lblIntervallMinutes.Visible = false;
        spnIntervall.Visible = false;
        return;
      }

      this.ultraTabPageControl2.Controls.Add(this.spnIntervall);
      this.ultraTabPageControl2.Controls.Add(this.lblIntervall);
      this.ultraTabPageControl2.Controls.Add(this.lblIntervallMinutes);

      lblIntervall.Visible = true;
      lblIntervallMinutes.Visible = true;
      spnIntervall.Visible = true;
    }

    private void UpdateControls()
    {
      // The start time is chosen only for a listing that does not start now.
      dtpSchedule.Enabled = ScheduleType != ItemScheduleType.Now;
    }

    /// <summary>
    /// Wired in InitializeComponent, this keeps the date editor's enabled state in step with every
    /// option change.
    /// </summary>
    private void optScheduleType_ValueChanged(object sender, EventArgs e)
    {
      UpdateControls();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      // OK and Cancel set the result explicitly before closing, so callers can tell the two apart.
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Disposes the designer container before the base form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region InitializeComponent
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FScheduleListing));
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      this.optScheduleType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.dtpSchedule = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lblIntervallMinutes = new Infragistics.Win.Misc.UltraLabel();
      this.spnIntervall = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.lblIntervall = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).BeginInit();
      this.SuspendLayout();
      // 
      // optScheduleType
      // 
      this.optScheduleType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      valueListItem4.DataValue = ItemScheduleType.Now;
      valueListItem4.DisplayText = "Sofort starten";
      valueListItem5.DataValue = ItemScheduleType.Scheduled;
      valueListItem5.DisplayText = "Starten nach Zeitplan";
      valueListItem6.DataValue = ItemScheduleType.Intervall;
      valueListItem6.DisplayText = "Wöchentlich starten";
      this.optScheduleType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
      this.optScheduleType.CheckedIndex = 0;
      this.optScheduleType.ItemSpacingHorizontal = 8;
      this.optScheduleType.ItemSpacingVertical = 8;
      this.optScheduleType.Location = new System.Drawing.Point(8, 12);
      this.optScheduleType.Name = "optScheduleType";
      this.optScheduleType.Size = new System.Drawing.Size(258, 153);
      this.optScheduleType.TabIndex = 9;
      this.optScheduleType.ValueChanged += new System.EventHandler(this.optScheduleType_ValueChanged);
      // 
      // dtpSchedule
      // 
      this.dtpSchedule.AutoSize = false;
      this.dtpSchedule.Location = new System.Drawing.Point(234, 165);
      this.dtpSchedule.Name = "dtpSchedule";
      this.dtpSchedule.Size = new System.Drawing.Size(171, 21);
      this.dtpSchedule.TabIndex = 18;
      this.dtpSchedule.NullText = "Bitte Datum eingeben";
      // 
      // ultraLabel2
      // 
      this.ultraLabel2.Location = new System.Drawing.Point(10, 171);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(214, 21);
      this.ultraLabel2.TabIndex = 21;
      this.ultraLabel2.Text = "Starttermin:";
      this.ultraLabel2.TextAlignment = Infragistics.Win.TextAlignment.Right;
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.Location = new System.Drawing.Point(8, 203);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(414, 26);
      this.ultraLabel4.TabIndex = 22;
      this.ultraLabel4.Text = "ACHTUNG: Einzelartikel werden sofort bei Ihrem eBay-Site hochgeladen (wie gewohnt" +
          ")";
      this.ultraLabel4.TextAlignment = Infragistics.Win.TextAlignment.Middle;
      // 
      // ultraLabel3
      // 
      this.ultraLabel3.Location = new System.Drawing.Point(10, 65);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(342, 26);
      this.ultraLabel3.TabIndex = 23;
      this.ultraLabel3.Text = "eBay prüft alle nach Zeitplan hochgeladenen Artikel 12 Std., bevor sie im Anzeigen" +
          ". Nicht erlaubte Artikel werden dadurch gesperrt.";
      // 
      // ultraFormattedLinkLabel1
      // 
      this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(12, 207);
      this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
      this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(406, 25);
      this.ultraFormattedLinkLabel1.TabIndex = 24;
      this.ultraFormattedLinkLabel1.Text = "ACHTUNG: Gehen Sie verantwortungsvoll mit dem Hochladen von Einzelartikel nach Ze" +
          "itplan um, eBay bietet ebenfalls eine Zeitplanfunktion an.";
      this.ultraFormattedLinkLabel1.TextAlignment = Infragistics.Win.TextAlignment.Middle;
      // 
      // ultraLabel5
      // 
      this.ultraLabel5.Location = new System.Drawing.Point(10, 348);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(342, 26);
      this.ultraLabel5.TabIndex = 25;
      this.ultraLabel5.Text = "";
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.lblIntervallMinutes);
      this.ultraTabPageControl2.Controls.Add(this.spnIntervall);
      this.ultraTabPageControl2.Controls.Add(this.lblIntervall);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(434, 330);
      // 
      // lblIntervallMinutes
      // 
      this.lblIntervallMinutes.Location = new System.Drawing.Point(326, 7);
      this.lblIntervallMinutes.Name = "lblIntervallMinutes";
      this.lblIntervallMinutes.Size = new System.Drawing.Size(40, 21);
      this.lblIntervallMinutes.TabIndex = 1;
      this.lblIntervallMinutes.Text = "Minuten";
      // 
      // spnIntervall
      // 
      this.spnIntervall.Location = new System.Drawing.Point(268, 7);
      this.spnIntervall.Name = "spnIntervall";
      this.spnIntervall.Size = new System.Drawing.Size(52, 21);
      this.spnIntervall.TabIndex = 18;
      this.spnIntervall.MaskInput = "nnn";
      // 
      // lblIntervall
      // 
      this.lblIntervall.Location = new System.Drawing.Point(101, 7);
      this.lblIntervall.Name = "lblIntervall";
      this.lblIntervall.Size = new System.Drawing.Size(174, 21);
      this.lblIntervall.TabIndex = 0;
      this.lblIntervall.Text = "Intervall:";
      this.lblIntervall.TextAlignment = Infragistics.Win.TextAlignment.Right;
      // 
      // btnOk / btnCancel
      // 
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // FScheduleListing
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(434, 394);
      this.Controls.Add(this.ultraLabel5);
      this.Controls.Add(this.ultraFormattedLinkLabel1);
      this.Controls.Add(this.ultraLabel3);
      this.Controls.Add(this.ultraLabel4);
      this.Controls.Add(this.ultraLabel2);
      this.Controls.Add(this.dtpSchedule);
      this.Controls.Add(this.optScheduleType);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FScheduleListing";
      this.Text = "{0} Starttermin ändern";
      this.Load += new System.EventHandler(this.FScheduleListing_Load);
      this.Controls.SetChildIndex(this.ultraLabel5, 0);
      this.Controls.SetChildIndex(this.ultraFormattedLinkLabel1, 0);
      this.Controls.SetChildIndex(this.ultraLabel3, 0);
      this.Controls.SetChildIndex(this.ultraLabel4, 0);
      this.Controls.SetChildIndex(this.ultraLabel2, 0);
      this.Controls.SetChildIndex(this.dtpSchedule, 0);
      this.Controls.SetChildIndex(this.optScheduleType, 0);
      this.pnlFooter.Controls.SetChildIndex(this.btnCancel, 0);
      this.pnlFooter.Controls.SetChildIndex(this.btnOk, 0);
      ((System.ComponentModel.ISupportInitialize)(this.optScheduleType)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
