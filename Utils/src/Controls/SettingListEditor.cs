/*
 * A user control that shows an IList of ISettingListItem in a list view, with Add, Edit, Remove,
 * Up and Down buttons. It never creates or edits items itself. Add raises AddSetting and appends
 * whatever Item the handler sets. Edit and Remove raise events whose handlers may set Cancel,
 * after which the control refreshes the text or removes the item. Each row keeps its item in Tag,
 * which maps the selection back to the list; after refilling, the selection is found again by
 * reference. Button states follow the selection, ReadOnly, ShowMoveButtons and the item's
 * position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;


namespace Utils.Controls
{
  public class SettingListEditor : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Replaced by Init; it may become null, which FillListView, Add, move and the state update
    /// check.
    /// </summary>
    public IList _List = new SettingList();
    private bool _ReadOnly;
    private bool _ShowMoveButtons;
    
    public class AddSettingEventArgs : EventArgs
    {
      public ISettingListItem Item;
    }
    private EventHandler<SettingListEditor.AddSettingEventArgs> AddSettingEventHandlerDelegate;

    public class EditSettingEventArgs : EventArgs
    {
      public ISettingListItem Item;
      /// <summary>
      /// Set by a handler to stop the control from acting on the edit or removal.
      /// </summary>
      public bool Cancel;

      /// <summary>The edited item under the name the lists' handlers use.</summary>
      public ISettingListItem Setting { get => this.Item; set => this.Item = value; }

      public EditSettingEventArgs()
      {
      }

      public EditSettingEventArgs(ISettingListItem iItem)
      {
        this.Item = iItem;
      }
    }
    
    private EventHandler<SettingListEditor.EditSettingEventArgs> EditSettingEventHandlerDelegate;
    private EventHandler<SettingListEditor.EditSettingEventArgs> RemoveSettingEventHandlerDelegate;
    private System.ComponentModel.IContainer components;
    private UltraPanel pnlEmailAccountsContainer;
    private UltraListView lvwSettings;
    private UltraPanel pnlEmailAccountButtons;
    private UltraButton btnRemove;
    private UltraButton btnEdit;
    private UltraButton btnAdd;
    private UltraButton btnMoveDown;
    private UltraButton btnMoveUp;

    public SettingListEditor() => this.InitializeComponent();

    private void SettingListEditor_Load(object sender, EventArgs e)
    {
      this.UpdateGui();
    }

    /// <summary>
    /// Double click edits only when the Edit button is enabled, so ReadOnly or an empty selection
    /// blocks it.
    /// </summary>
    private void lvwSettings_DoubleClick(object sender, EventArgs x_Args)
    {
      if (this.btnEdit.Enabled)
        this.btnEdit_Click(sender, x_Args);
    }

    private void btnRemove_Click(object sender, EventArgs x_Args)
    {
      ISettingListItem item = this.GetSelectedItem();
      if (item == null)
        return;
      SettingListEditor.EditSettingEventArgs args = new SettingListEditor.EditSettingEventArgs(item);
      this.OnRemoveSetting(args);
      // A handler can veto the removal; otherwise the item leaves the list and the view is
      // rebuilt.
      if (args.Cancel)
        return;
      this._List.Remove(item);
      this.UpdateGui();
    }

    private void btnEdit_Click(object sender, EventArgs x_Args)
    {
      ISettingListItem item = this.GetSelectedItem();
      if (item == null)
        return;
      SettingListEditor.EditSettingEventArgs args = new SettingListEditor.EditSettingEventArgs(item);
      this.OnEditSetting(args);
      if (args.Cancel)
        return;
      // The handler changes the item in place, so only row texts are refreshed; the rows and the
      // selection stay.
      this.UpdateListViewItems();
    }

    private void btnAdd_Click(object sender, EventArgs x_Args)
    {
      SettingListEditor.AddSettingEventArgs args = new SettingListEditor.AddSettingEventArgs();
      this.OnAddSetting(args);
      // A null Item means no handler supplied one, so nothing is added.
      if (args.Item == null || this._List == null)
        return;
      this._List.Add(args.Item);
      this.FillListView();
      // Refilling made new rows, so the added item's row is found by its Tag reference and
      // selected.
      foreach (UltraListViewItem listViewItem in this.lvwSettings.Items)
      {
        if (listViewItem.Tag == args.Item)
        {
          this.lvwSettings.SelectedItems.Clear();
          this.lvwSettings.SelectedItems.Add(listViewItem);
          break;
        }
      }
      this.UpdateButtonStates();
    }

    private void lvwSettings_ItemSelectionChanged(
      object x_Sender,
      ItemSelectionChangedEventArgs x_Args)
    {
      this.UpdateButtonStates();
    }

    public void Init(IList x_SettingList)
    {
      this._List = x_SettingList;
      this.UpdateGui();
    }

    private ISettingListItem GetSelectedItem()
    {
      if (this.lvwSettings.SelectedItems.Count == 0)
        return null;
      // With several rows selected, only the first one counts.
      return this.lvwSettings.SelectedItems[0].Tag as ISettingListItem;
    }

    private void UpdateGui()
    {
      this.FillListView();
      this.UpdateButtonStates();
    }

    private void FillListView()
    {
      // EndUpdate sits in finally, so the early return on a null list still ends the update.
      this.lvwSettings.BeginUpdate();
      try
      {
        this.lvwSettings.Items.Clear();
        if (this._List == null)
          return;
        // Every entry must implement ISettingListItem or the foreach cast throws; its DisplayText,
        // the name the user gave it, is the shown text.
        foreach (ISettingListItem item in this._List)
        {
          UltraListViewItem listViewItem = this.lvwSettings.Items.Add(null, item.DisplayText);
          listViewItem.Tag = item;
        }
      }
      finally
      {
        this.lvwSettings.EndUpdate();
      }
    }

    private void UpdateListViewItems()
    {
      foreach (UltraListViewItem listViewItem in this.lvwSettings.Items)
      {
        if (listViewItem.Tag is ISettingListItem item)
          listViewItem.Value = item.DisplayText;
      }
    }

    private void UpdateButtonStates()
    {
      ISettingListItem item = this.GetSelectedItem();
      // -1 when nothing is selected, the list is null, or the item is no longer in the list.
      int index = item != null && this._List != null ? this._List.IndexOf(item) : -1;
      this.btnAdd.Enabled = !this._ReadOnly && this._List != null;
      this.btnEdit.Enabled = !this._ReadOnly && item != null;
      this.btnRemove.Enabled = !this._ReadOnly && item != null;
      this.btnMoveUp.Visible = this._ShowMoveButtons;
      this.btnMoveDown.Visible = this._ShowMoveButtons;
      // Example with three entries: index 2 enables Up (2 > 0) and disables Down (2 < 2 fails).
      // Index -1 disables both, and the index >= 0 test also keeps Count from being read on a null
      // list.
      this.btnMoveUp.Enabled = !this._ReadOnly && index > 0;
      this.btnMoveDown.Enabled = !this._ReadOnly && index >= 0 && index < this._List.Count - 1;
    }

    public bool ReadOnly
    {
      get
      {
        return this._ReadOnly;
      }
      set
      {
        this._ReadOnly = value;
        this.UpdateButtonStates();
      }
    }

    public event EventHandler<SettingListEditor.AddSettingEventArgs> AddSetting
    {
      add
      {
        this.AddSettingEventHandlerDelegate += value;
      }
      remove
      {
        this.AddSettingEventHandlerDelegate -= value;
      }
    }

    protected virtual void OnAddSetting(SettingListEditor.AddSettingEventArgs e)
    {
      this.AddSettingEventHandlerDelegate?.Invoke(this, e);
    }

    public event EventHandler<SettingListEditor.EditSettingEventArgs> EditSetting
    {
      add
      {
        this.EditSettingEventHandlerDelegate += value;
      }
      remove
      {
        this.EditSettingEventHandlerDelegate -= value;
      }
    }

    protected virtual void OnEditSetting(SettingListEditor.EditSettingEventArgs e)
    {
      this.EditSettingEventHandlerDelegate?.Invoke(this, e);
    }

    public event EventHandler<SettingListEditor.EditSettingEventArgs> RemoveSetting
    {
      add
      {
        this.RemoveSettingEventHandlerDelegate += value;
      }
      remove
      {
        this.RemoveSettingEventHandlerDelegate -= value;
      }
    }

    protected virtual void OnRemoveSetting(SettingListEditor.EditSettingEventArgs e)
    {
      this.RemoveSettingEventHandlerDelegate?.Invoke(this, e);
    }

    private System.Windows.Forms.ToolTip toolTip;

    /// <summary>
    /// The tool tip of the Edit button (the owning lists set it on Load).
    /// </summary>
    public string EditButtonToolTip
    {
      get => this.toolTip?.GetToolTip(this.btnEdit);
      // InitializeComponent leaves components null, so the container and the tool tip are made on
      // first set and disposed with the control. The getter returns null before any set.
      set => (this.toolTip ??= new System.Windows.Forms.ToolTip(this.components ??= new Container())).SetToolTip(this.btnEdit, value);
    }

    /// <summary>
    /// The tool tip of the Remove button (the owning lists set it on Load).
    /// </summary>
    public string RemoveButtonToolTip
    {
      get => this.toolTip?.GetToolTip(this.btnRemove);
      set => (this.toolTip ??= new System.Windows.Forms.ToolTip(this.components ??= new Container())).SetToolTip(this.btnRemove, value);
    }

    /// <summary>
    /// Shows the edited list again (entries and button states), as Load does.
    /// </summary>
    public void DoDataBinding()
    {
      this.UpdateGui();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool ShowMoveButtons
    {
      get
      {
        return this._ShowMoveButtons;
      }
      set
      {
        this._ShowMoveButtons = value;
        this.UpdateButtonStates();
      }
    }

    /// <summary>
    /// Maps true to ascending and false to none on the main column. While sorting is on, the rows
    /// show in sort order, not list order.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Sorting
    {
      get
      {
        return this.lvwSettings.MainColumn.Sorting != Infragistics.Win.UltraWinListView.Sorting.None;
      }
      set
      {
        this.lvwSettings.MainColumn.Sorting = value ? Infragistics.Win.UltraWinListView.Sorting.Ascending : Infragistics.Win.UltraWinListView.Sorting.None;
      }
    }

    private void MoveItemUpDown(bool x_Up)
    {
      ISettingListItem item = this.GetSelectedItem();
      if (item == null || this._List == null)
        return;
      // Example: moving up from index 1 gives newIndex 0, then RemoveAt(1) and Insert(0). The
      // bound check stops moves past either end.
      int index = this._List.IndexOf(item);
      int newIndex = x_Up ? index - 1 : index + 1;
      if (index < 0 || newIndex < 0 || newIndex >= this._List.Count)
        return;
      this._List.RemoveAt(index);
      this._List.Insert(newIndex, item);
      this.FillListView();
      foreach (UltraListViewItem listViewItem in this.lvwSettings.Items)
      {
        if (listViewItem.Tag == item)
        {
          this.lvwSettings.SelectedItems.Clear();
          this.lvwSettings.SelectedItems.Add(listViewItem);
          break;
        }
      }
      this.UpdateButtonStates();
    }

    private void btnMoveUp_Click(object sender, EventArgs x_Args)
    {
      this.MoveItemUpDown(true);
    }

    private void btnMoveDown_Click(object sender, EventArgs x_Args)
    {
      this.MoveItemUpDown(false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.pnlEmailAccountsContainer = new UltraPanel();
      this.lvwSettings = new UltraListView();
      this.pnlEmailAccountButtons = new UltraPanel();
      this.btnMoveDown = new UltraButton();
      this.btnMoveUp = new UltraButton();
      this.btnRemove = new UltraButton();
      this.btnEdit = new UltraButton();
      this.btnAdd = new UltraButton();
      this.pnlEmailAccountsContainer.ClientArea.SuspendLayout();
      this.pnlEmailAccountsContainer.SuspendLayout();
      ((ISupportInitialize) this.lvwSettings).BeginInit();
      this.pnlEmailAccountButtons.ClientArea.SuspendLayout();
      this.pnlEmailAccountButtons.SuspendLayout();
      this.SuspendLayout();
      this.pnlEmailAccountsContainer.ClientArea.Controls.Add(this.lvwSettings);
      this.pnlEmailAccountsContainer.Dock = DockStyle.Fill;
      this.pnlEmailAccountsContainer.Location = new Point(0, 0);
      this.pnlEmailAccountsContainer.Name = "pnlEmailAccountsContainer";
      this.pnlEmailAccountsContainer.Size = new Size(308, 200);
      this.pnlEmailAccountsContainer.TabIndex = 0;
      this.lvwSettings.Dock = DockStyle.Fill;
      this.lvwSettings.Location = new Point(0, 0);
      this.lvwSettings.Name = "lvwSettings";
      this.lvwSettings.Size = new Size(308, 200);
      this.lvwSettings.TabIndex = 0;
      this.lvwSettings.View = UltraListViewStyle.List;
      this.lvwSettings.ItemSelectionChanged += new ItemSelectionChangedEventHandler(this.lvwSettings_ItemSelectionChanged);
      this.lvwSettings.DoubleClick += new EventHandler(this.lvwSettings_DoubleClick);
      this.pnlEmailAccountButtons.ClientArea.Controls.Add(this.btnMoveDown);
      this.pnlEmailAccountButtons.ClientArea.Controls.Add(this.btnMoveUp);
      this.pnlEmailAccountButtons.ClientArea.Controls.Add(this.btnRemove);
      this.pnlEmailAccountButtons.ClientArea.Controls.Add(this.btnEdit);
      this.pnlEmailAccountButtons.ClientArea.Controls.Add(this.btnAdd);
      this.pnlEmailAccountButtons.Dock = DockStyle.Right;
      this.pnlEmailAccountButtons.Location = new Point(308, 0);
      this.pnlEmailAccountButtons.Name = "pnlEmailAccountButtons";
      this.pnlEmailAccountButtons.Size = new Size(92, 200);
      this.pnlEmailAccountButtons.TabIndex = 1;
      this.btnAdd.Location = new Point(6, 0);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size(80, 23);
      this.btnAdd.TabIndex = 0;
      this.btnAdd.Text = "&Add";
      this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
      this.btnEdit.Location = new Point(6, 29);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new Size(80, 23);
      this.btnEdit.TabIndex = 1;
      this.btnEdit.Text = "&Edit";
      this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
      this.btnRemove.Location = new Point(6, 58);
      this.btnRemove.Name = "btnRemove";
      this.btnRemove.Size = new Size(80, 23);
      this.btnRemove.TabIndex = 2;
      this.btnRemove.Text = "&Remove";
      this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
      this.btnMoveUp.Location = new Point(6, 99);
      this.btnMoveUp.Name = "btnMoveUp";
      this.btnMoveUp.Size = new Size(80, 23);
      this.btnMoveUp.TabIndex = 3;
      this.btnMoveUp.Text = "Up";
      this.btnMoveUp.Click += new EventHandler(this.btnMoveUp_Click);
      this.btnMoveDown.Location = new Point(6, 128);
      this.btnMoveDown.Name = "btnMoveDown";
      this.btnMoveDown.Size = new Size(80, 23);
      this.btnMoveDown.TabIndex = 4;
      this.btnMoveDown.Text = "Down";
      this.btnMoveDown.Click += new EventHandler(this.btnMoveDown_Click);
      this.Controls.Add(this.pnlEmailAccountsContainer);
      this.Controls.Add(this.pnlEmailAccountButtons);
      this.Name = "SettingListEditor";
      this.Size = new Size(400, 200);
      this.Load += new EventHandler(this.SettingListEditor_Load);
      this.pnlEmailAccountsContainer.ClientArea.ResumeLayout(false);
      this.pnlEmailAccountsContainer.ResumeLayout(false);
      ((ISupportInitialize) this.lvwSettings).EndInit();
      this.pnlEmailAccountButtons.ClientArea.ResumeLayout(false);
      this.pnlEmailAccountButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
