/*
 * Lets the user choose which web user a SmartSettings entry applies to, through a combo bound to a
 * list of UserSettingInfo and a three-state check box for common settings. Init stores the
 * SmartSettings and the key, then loads the list: the entries prefilled by the settings' user
 * provider, plus each web user from the admin context not already listed. UpdateSelection keeps
 * the combo on the remembered user or on the application's current user. It runs after loading, on
 * layout and before the drop-down opens. Selecting a row remembers that user, sets the check box
 * and raises SelectionChanged. SaveUserSetting writes either for that user or for all users.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using ElviZa.AppStyle;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Controls.Selectors
{
  public class SmartUserSettingsSelector : UserControl
  {
    private static class Cols
    {
      public const string Username = "Username";
    }

    /// <summary>
    /// One combo row: a user's database ID, name, and the UseUserSettings flag that the check box
    /// reflects.
    /// </summary>
    public class UserSettingInfo
    {
      public UserSettingInfo(int x_UserDBID, string x_Username, bool x_UseUserSettings)
      {
        UserDBID = x_UserDBID;
        Username = x_Username;
        UseUserSettings = x_UseUserSettings;
      }

      private bool _UseUserSettings;
      private string _Username;
      private int _UserDBID;

      public int UserDBID
      {
        get { return _UserDBID; }
        set { _UserDBID = value; }
      }

      public string Username
      {
        get { return _Username; }
        set { _Username = value; }
      }

      public bool UseUserSettings
      {
        get { return _UseUserSettings; }
        set { _UseUserSettings = value; }
      }
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.BindingSource  bsUserSettingInfo;
    private Infragistics.Win.Misc.UltraLabel lblHeaderUserSelection;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
    private UltraCheckEditor chkUseCommonSettings;
    private System.Windows.Forms.Panel panel1;

    public SmartUserSettingsSelector()
    {
      InitializeComponent();
    }

    private void ultraCombo1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
    }

    private void ultraCombo1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
        UpdateSelection();
    }

    private void chkUseCommonSettings_CheckedChanged(object sender, EventArgs e)
    {
      // With no rows there is no row to write to, so the change of the check box is ignored.
      if (ultraCombo1.Rows.Count != 0)
      {
        var bo = true;
        if (chkUseCommonSettings.CheckedState == CheckState.Checked)
          bo = false;
        // Writes to the row of the selected user. Checked (common settings) writes false, any
        // other state true, and Update commits the cell to the bound UserSettingInfo.
        var row = ultraCombo1.Rows.Cast<UltraGridRow>().FirstOrDefault(r => r.ListObject == _SelectedUserSettingInfo);
        if (row != null)
        {
          row.Cells["UseUserSettings"].Value = bo;
          row.Update();
        }
      }
    }

    private void ultraCombo1_RowSelected(object sender, RowSelectedEventArgs e)
    {
      // A null row leaves the check box Indeterminate and keeps the remembered user in
      // _SelectedUserSettingInfo.
      if (e.Row == null)
      {
        chkUseCommonSettings.CheckedState = CheckState.Indeterminate;
      }
      else
      {
        if (e.Row != null)
        {
          var userInfo = e.Row.ListObject as UserSettingInfo;
          if (userInfo == null)
            chkUseCommonSettings.CheckedState = CheckState.Indeterminate;
          else
          {
            _SelectedUserSettingInfo = userInfo;
            // UseUserSettings true shows Indeterminate, false shows Checked. Setting CheckedState
            // here raises CheckedChanged, which then writes the same value into the selected
            // user's row.
            chkUseCommonSettings.CheckedState = userInfo.UseUserSettings
                ? CheckState.Indeterminate
                : CheckState.Checked;
            // Raised after _SelectedUserSettingInfo has been set, so handlers that read
            // SelectedUserSettingInfo see the new user.
            OnSelectionChanged(new SelectionChangedEventArgs(userInfo.UserDBID, userInfo.Username, userInfo.UseUserSettings));
            UpdateControls();
          }
        }
        else
          chkUseCommonSettings.CheckedState = CheckState.Indeterminate;
      }
    }

    /// <summary>
    /// Does nothing while the combo is in edit mode, so the user's typing is not overridden.
    /// </summary>
    private void UpdateSelection()
    {
      if (this.ultraCombo1.IsInEditMode)
        return;

      // With fewer than two rows, a remembered user other than the application's current user is
      // dropped. Before that, a null value is saved for that user, or for all users when there are
      // no rows or the ID is 0.
      if ((ultraCombo1.Rows.Count < 2) && (_SelectedUserSettingInfo != null))
      {
        if (_SelectedUserSettingInfo.UserDBID != ApplicationHandler.ExistingHandler.SelectedUserDBID)
        {
          SaveUserSetting(null);
          _SelectedUserSettingInfo = null;
        }
      }

      if (_SelectedUserSettingInfo == null)
      {
        // Falls back to the current application user's entry. The result is null if the list is
        // not loaded or has no such entry.
        _SelectedUserSettingInfo = GetEntry(_UserList, ApplicationHandler.ExistingHandler.SelectedUserDBID);
      }

      // 0 when nothing was found, which then matches only a row whose UserDBID is 0.
      var intCurrentDbUserID = this._SelectedUserSettingInfo == null ? 0 : this._SelectedUserSettingInfo.UserDBID;

      foreach (UltraGridRow row in ultraCombo1.Rows)
      {
        var userInfo = row.ListObject as UserSettingInfo;
        // Rows are matched by UserDBID, not by object, so an entry from a reloaded list still
        // matches.
        if (userInfo != null && intCurrentDbUserID == userInfo.UserDBID)
          ultraCombo1.Rows[row.Index].Selected = true;
      }
    }

    /// <summary>
    /// Syncs the selection again each time the list opens.
    /// </summary>
    private void ultraCombo1_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
    {
      UpdateSelection();
    }

    #region properties

    /// <summary>
    /// Returns the UserSettingInfo for the selected User.
    /// </summary>
    public UserSettingInfo SelectedUserSettingInfo
    {
      get { return _SelectedUserSettingInfo; }
    }

    /// <summary>
    /// Falls back to the application's current user when no entry is selected.
    /// </summary>
    public int SelectedUserDBIDResolved
    {
      get { return _SelectedUserSettingInfo == null ? ApplicationHandler.ExistingHandler.SelectedUserDBID : _SelectedUserSettingInfo.UserDBID; }
    }

    private string _sCaption;
    /// <summary>
    /// Bound through bsUserSettingInfo. RefreshUserList replaces it as a whole.
    /// </summary>
    private BindingList<UserSettingInfo> _UserList;
    private SmartSettings _SmartSettings;
    private string _SmartSettingsKey;
    private UserSettingInfo _SelectedUserSettingInfo;
    private bool _IsVisible;

    /// <summary>
    /// RefreshUserList, SaveSelectedEntry and SelectDefaultOrUserEntry return without effect until
    /// this has run.
    /// </summary>
    public void Init(SmartSettings x_SmartSettings, string x_SettingsKey)
    {
      _SmartSettings = x_SmartSettings;
      _SmartSettingsKey = x_SettingsKey;

      RefreshUserList();
    }

    public void SaveUserSetting(object value)
    {
      // Only a selected entry with a non-zero UserDBID is stored per user. No rows, no selection, or
      // ID 0 stores for all users: ID 7 calls SetUserSetting(7, …), ID 0 calls
      // SetAllUserSettings.
      var all = ultraCombo1.Rows.Count == 0 || _SelectedUserSettingInfo == null || _SelectedUserSettingInfo.UserDBID == 0;
      if (!all)
      {
        _SmartSettings.SetUserSetting(_SelectedUserSettingInfo.UserDBID, _SmartSettingsKey, value);
      }
      else
      {
        _SmartSettings.SetAllUserSettings(_SmartSettingsKey, value);
      }
    }

    /// <summary>The setting stored under the key for the selected user (null before Init).</summary>
    public object SelectedEntry
    {
      // The key is passed with a null default and no user ID.
      get { return _SmartSettings == null ? null : _SmartSettings.GetSetting(_SmartSettingsKey, (object)null); }
    }

    /// <summary>Stores the selected entry again for the selected user.</summary>
    public void SaveSelectedEntry()
    {
      if (_SmartSettings == null)
        return;
      SaveUserSetting(SelectedEntry);
    }

    /// <summary>Loads the users and selects the current user's entry.</summary>
    public void InitUserSettingsSelector()
    {
      RefreshUserList();
    }

    /// <summary>Selects the remembered user's entry, else the current user's.</summary>
    public void SelectDefaultOrUserEntry()
    {
      if (_SmartSettings == null)
        return;
      UpdateSelection();
    }

    /// <summary>
    /// Removes the stored setting, then the list entry if there is one. Removing from the
    /// BindingList updates the combo through the binding source. UserSettingRemoved is raised with
    /// no username and UseUserSettings false.
    /// </summary>
    public void RemoveUserSetting(int x_DbUserId)
    {
      _SmartSettings.RemoveUserSetting(x_DbUserId, _SmartSettingsKey);
      var entry = this._UserList.ToList().FirstOrDefault(i => i.UserDBID == x_DbUserId);
      if (entry != null)
        _UserList.Remove(entry);
      OnUserSettingRemoved(new SelectionChangedEventArgs(x_DbUserId, null, false));
    }

    [DefaultValue(true)]
    public bool ShowCaption
    {
      get { return this.lblHeaderUserSelection.Visible; }
      set { this.lblHeaderUserSelection.Visible = value; }
    }

    public string Caption
    {
      get { return lblHeaderUserSelection.Text; }
      set { lblHeaderUserSelection.Text = value; }
    }

    #endregion

    private void UpdateControls()
    {
    }

    public void RefreshUserList()
    {
      if (_SmartSettings == null)
        return;

      // The cast requires the provider to return a BindingList<UserSettingInfo>. Any other list
      // type throws InvalidCastException.
      var rUserList = (BindingList<UserSettingInfo>)_SmartSettings.UserProvider.GetUserListPrefilled(UsageTypeCode.WebUsers);

      var ctx = AdminEntityGenerator.AppContext;

      // Web users are appended in AzUserID order and marked UseUserSettings true. Users already in
      // the prefilled list keep their entries.
      foreach (var lUser in ctx.User.Where(x => x.WebUser).OrderBy(x => x.AzUserID))
      {
        if (!ContainsEntry(rUserList, lUser.AzUserID))
        {
          rUserList.Add(new UserSettingInfo(lUser.AzUserID, lUser.Username, true));
        }
      }

      _UserList = rUserList;
      // Rebinding replaces the combo rows before UpdateSelection selects a row again.
      this.bsUserSettingInfo.DataSource = _UserList;

      UpdateSelection();
    }

    private bool ContainsEntry(BindingList<UserSettingInfo> x_List, int x_DbUserId)
    {
      // Linear scan by UserDBID, run once for each web user.
      return x_List.ToList().Any(i => i.UserDBID == x_DbUserId);
    }

    private UserSettingInfo GetEntry(BindingList<UserSettingInfo> x_List, int x_DbUserId)
    {
      if (x_List == null)
        return null;

      // Returns the first entry with that ID, or null if there is none.
      return x_List.ToList().FirstOrDefault(i => i.UserDBID == x_DbUserId);
    }

    #region selection changed event

    public event EventHandler<SelectionChangedEventArgs> SelectionChanged
    {
      add { SelectionChangedEventHandlerDelegate += value; }
      remove { SelectionChangedEventHandlerDelegate -= value; }
    }

    /// <summary>
    /// Feuert das SelectionChanged Event
    /// </summary>
    /// <param name="e">User</param>
    protected virtual void OnSelectionChanged(SelectionChangedEventArgs e)
    {
      SelectionChangedEventHandlerDelegate?.Invoke(this, e);
    }

    public event EventHandler<SelectionChangedEventArgs> UserSettingRemoved
    {
      add { UserSettingRemovedEventHandlerDelegate += value; }
      remove { UserSettingRemovedEventHandlerDelegate -= value; }
    }

    /// <summary>
    /// Feuert das UserSettingRemoved Event
    /// </summary>
    /// <param name="e">User</param>
    protected virtual void OnUserSettingRemoved(SelectionChangedEventArgs e)
    {
      UserSettingRemovedEventHandlerDelegate?.Invoke(this, e);
    }

    /// <summary>
    /// SelectionChanged ist der Event selber, SelectionChangedEventHandlerDelegate der zugehörige Delegate;
    /// die add/remove-Methoden sind erforderlich, um eine mehrfach-Behandlung zu unterstützen.
    /// </summary>
    private EventHandler<SelectionChangedEventArgs>
        SelectionChangedEventHandlerDelegate;
    private EventHandler<SelectionChangedEventArgs>
        UserSettingRemovedEventHandlerDelegate;

    /// <summary>
    /// Has two shapes. The first constructor sets the user fields and the second sets Entry, and
    /// the fields of the unused shape keep their defaults.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
      public readonly int UserDBID;
      public readonly string Username;
      public readonly bool UseUserSettings;
      public readonly object Entry;

      public int UserDBIDResolved
      {
        // ID 0 resolves to the application's current user. For example, 0 gives SelectedUserDBID
        // and 7 gives 7.
        get { return UserDBID == 0 ? ApplicationHandler.ExistingHandler.SelectedUserDBID : UserDBID; }
      }

      public SelectionChangedEventArgs(int intUserDBID, string sUsername, bool booUseUserSettings)
      {
        UserDBID = intUserDBID;
        Username = sUsername;
        UseUserSettings = booUseUserSettings;
      }

      public SelectionChangedEventArgs(object x_Entry)
      {
        Entry = x_Entry;
      }
    }
    #endregion

    private EventHandler<EventArgs>
        VisibilityChangedEventHandlerDelegate;

    public event EventHandler<EventArgs> VisibilityChanged
    {
      add { VisibilityChangedEventHandlerDelegate += value; }
      remove { VisibilityChangedEventHandlerDelegate -= value; }
    }

    /// <summary>
    /// Feuert das VisibilityChanged Event
    /// </summary>
    protected virtual void OnVisibilityChanged(EventArgs e)
    {
      VisibilityChangedEventHandlerDelegate?.Invoke(this, e);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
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
      this.bsUserSettingInfo = new System.Windows.Forms.BindingSource(this.components);
      this.lblHeaderUserSelection = new Infragistics.Win.Misc.UltraLabel();
      this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.chkUseCommonSettings = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.panel1 = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.bsUserSettingInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseCommonSettings)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // bsUserSettingInfo
      // 
      this.bsUserSettingInfo.DataSource = typeof(SmartUserSettingsSelector.UserSettingInfo);
      // 
      // lblHeaderUserSelection
      // 
      this.lblHeaderUserSelection.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblHeaderUserSelection.Location = new System.Drawing.Point(0, 0);
      this.lblHeaderUserSelection.Name = "lblHeaderUserSelection";
      this.lblHeaderUserSelection.Size = new System.Drawing.Size(400, 20);
      this.lblHeaderUserSelection.TabIndex = 0;
      this.lblHeaderUserSelection.Text = "Einstellungen für Benutzer";
      // 
      // ultraCombo1
      // 
      this.ultraCombo1.DataSource = this.bsUserSettingInfo;
      this.ultraCombo1.DisplayMember = "Username";
      this.ultraCombo1.ValueMember = "UserDBID";
      this.ultraCombo1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraCombo1.Location = new System.Drawing.Point(0, 0);
      this.ultraCombo1.Name = "ultraCombo1";
      this.ultraCombo1.Size = new System.Drawing.Size(220, 22);
      this.ultraCombo1.TabIndex = 0;
      this.ultraCombo1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);
      this.ultraCombo1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraCombo1_InitializeRow);
      this.ultraCombo1.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ultraCombo1_RowSelected);
      this.ultraCombo1.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.ultraCombo1_BeforeDropDown);
      // 
      // chkUseCommonSettings
      // 
      this.chkUseCommonSettings.Dock = System.Windows.Forms.DockStyle.Right;
      this.chkUseCommonSettings.Location = new System.Drawing.Point(220, 0);
      this.chkUseCommonSettings.Name = "chkUseCommonSettings";
      this.chkUseCommonSettings.Size = new System.Drawing.Size(180, 22);
      this.chkUseCommonSettings.TabIndex = 1;
      this.chkUseCommonSettings.Text = "Gemeinsame Einstellungen";
      this.chkUseCommonSettings.ThreeState = true;
      this.chkUseCommonSettings.CheckedChanged += new System.EventHandler(this.chkUseCommonSettings_CheckedChanged);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.ultraCombo1);
      this.panel1.Controls.Add(this.chkUseCommonSettings);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 20);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(400, 22);
      this.panel1.TabIndex = 1;
      // 
      // SmartUserSettingsSelector
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.lblHeaderUserSelection);
      this.Name = "SmartUserSettingsSelector";
      this.Size = new System.Drawing.Size(400, 42);
      ((System.ComponentModel.ISupportInitialize)(this.bsUserSettingInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkUseCommonSettings)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
