namespace ElviZa.Controls.Selectors
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using ElviZa.AppStyle;
  using ElviZa.BLL;
  using ElviZa.BLL.Managers;
  using ElviZa.Config;
  using ElviZa.DAL.HelperClasses;
  using ElviZa.DAL.EntityClasses;
  using ElviZa.Helpers;
  using Utils;
  using Utils.Sys;
  using Infragistics.Win;
  using Infragistics.Win.UltraWinTree;
  using Infragistics.Win.UltraWinToolbars;
  using System.Collections.Generic;
  public class GroupSelector : UserControl
  {
    private static bool _GeneralDisableFolderCounts = Utils.AppSettings.Get("App-Main-Options-DisplayFolderCount", false);

    private bool _AllowEdit;
    private List<SpezialGroupFolder> _SpezialFolders;
    private bool _InitComplete;
    private AuctionFolders _SecondaryFolder;
    private AuctionFolders _PrimaryFolder;
    private bool _AskBeforeExecution;
    private bool _ShowFolderForAllEntries;
    private bool _ShowAllEntriesInRootFolder;
    private bool _BoldTopLevelCaption;
    private bool _ShowFolderForUnassignedEntries;
    private string _Caption;
    private GroupTypeCode _GroupType;
    private string _SecondaryCaption;
    private GroupTypeCode _SecondaryGroupType;
    private Point _LastMouseDownPoint;
    private AppUserPermissionControlHelper _UserPermissionControlHelper;
    private ChangeNotificationListener _ChangeNotificationListener;
    private ThreadHelper _ThreadUpdateFolderCounts;
    private bool _InternalFlag;

    private IContainer components;
    private UltraTree tvwGroups;
    private UltraToolbarsManager tb;
    private UltraToolbarsDockArea _GroupSelector_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _GroupSelector_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _GroupSelector_Toolbars_Dock_Area_Top;
    private UltraToolbarsDockArea _GroupSelector_Toolbars_Dock_Area_Bottom;
    private AppStyleManager appStyleManager1;

    #region Constructor

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GroupSelector()
    {
    }

    #endregion Constructor

    #region Event: _tvwGroups_SelectionDragStart

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_SelectionDragStart(object sender, EventArgs e)
    {
    }

    #endregion Event: _tvwGroups_SelectionDragStart

    #region Event: AppUsersManager.CurrentUserDBIDChanged

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AppUsersMgr_CurrentUserDBIDChanged(object sender, AppUsersManager.CurrentUserDBIDChangedEventArgs e)
    {
    }

    #endregion Event: AppUsersManager.CurrentUserDBIDChanged

    #region Event: GroupSelector.Load

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GroupSelector_Load(object sender, System.EventArgs e)
    {
    }

    #endregion Event: GroupSelector.Load

    #region Method: Init

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init()
    {
    }

    #endregion Method: Init

    #region Method: InitUserPrivilegeControlHelper

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitUserPrivilegeControlHelper()
    {
    }

    #endregion Method: InitUserPrivilegeControlHelper

    #region Event: _tvwGroups MouseUp

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    #endregion Event: _tvwGroups MouseUp

    #region Event: _tvwGroups AfterActivate

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_AfterActivate(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
    {
    }

    #endregion Event: _tvwGroups AfterActivate

    #region Event: _tvwGroups MouseDown

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    #endregion Event: _tvwGroups MouseDown

    #region Event: _tvwGroups DragDrop

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
    {
    }

    #endregion Event: _tvwGroups DragDrop

    #region Event: _tvwGroups DragOver

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tvwGroups_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
    {
    }

    #endregion Event _tvwGroups DragOver

    #region Event: Toolbars BeforeToolDropdown

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tb_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
    {
    }

    #endregion Event: Toolbars BeforeToolDropdown

    #region Event: Toolbars ToolClick

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
    }

    #endregion Event: Toolbars ToolClick

    #region Property: AllowEdit

    public bool AllowEdit
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: AllowEdit

    #region Property: Caption

    public string Caption
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
        }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        }
    }

    #endregion Property: Caption

    #region Property: GroupType

    public GroupTypeCode GroupType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(GroupTypeCode);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: GroupType

    #region Property: DisableFolderCounts

    public bool DisableFolderCounts
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: DisableFolderCounts

    #region Property: GroupTypeID

    public int GroupTypeID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
    }

    #endregion Property: GroupTypeID

    #region Property: PrimaryFolder

    public AuctionFolders PrimaryFolder
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(AuctionFolders);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: PrimaryFolder

    #region Property: SecondaryFolder

    public AuctionFolders SecondaryFolder
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(AuctionFolders);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: SecondaryFolder

    #region Property: SecondaryCaption

    public string SecondaryCaption
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
        }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        }
    }

    #endregion Property: SecondaryCaption

    #region Property: SecondaryGroupType

    public GroupTypeCode SecondaryGroupType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(GroupTypeCode);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: SecondaryGroupType

    #region Property: SecondaryGroupTypeID

    public int SecondaryGroupTypeID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
    }

    #endregion Property: SecondaryGroupTypeID

    #region Property: SelectedSpecialFolderKey

    public string SelectedSpecialFolderKey
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
    }

    #endregion Property: SelectedSpecialFolderKey

    #region Property: SelectedGroupType

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public GroupTypeCode SelectedGroupType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return default(GroupTypeCode);
      }
    }

    #endregion Property: SelectedGroupType

    #region Property: SelectedGroupDBID

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int SelectedGroupDBID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return 0;
      }
    }

    #endregion Property: SelectedGroupDBID

    #region Method: SelectEntry

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SelectEntry(GroupTypeCode x_GroupType, int x_GroupDBID)
    {
    }

    #endregion Method: SelectEntry

    #region Property: ShowRootLines

    public bool ShowRootLines
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: ShowRootLines

    #region Property: ShowFolderForUnassignedEntries

    public bool ShowFolderForUnassignedEntries
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: ShowFolderForUnassignedEntries

    #region Property: BoldTopLevelCaption

    public bool BoldTopLevelCaption
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: BoldTopLevelCaption

    #region Property: ShowAllEntriesInRootFolder

    public bool ShowAllEntriesInRootFolder
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: ShowAllEntriesInRootFolder

    #region Property: ShowFolderForAllEntries

    public bool ShowFolderForAllEntries
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: ShowFolderForAllEntries

    #region Property: AskBeforeExecution

    public bool AskBeforeExecution
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: AskBeforeExecution

    #region Property: SpezialFolders

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<SpezialGroupFolder> SpezialFolders
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
        }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        }
    }

    #endregion Property: SpezialFolders

    #region Property: InitComplete

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool InitComplete
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    #endregion Property: InitComplete

    #region Method: FormatNode

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FormatNode(UltraTreeNode x_Node)
    {
    }

    #endregion Method: FormatNode

    #region Method: AddGroupToTree

    [MethodImpl(MethodImplOptions.NoInlining)]
    private UltraTreeNode AddGroupToTree(TreeNodesCollection x_Nodes, CommodityGroupEntity x_Group)
    {
      return null;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private UltraTreeNode AddGroupToTree(TreeNodesCollection x_Nodes, string x_Key, string x_Text, int x_GroupType, int x_GroupDBID)
    {
      return null;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private UltraTreeNode AddGroupToTree(TreeNodesCollection x_Nodes, string x_Key, string x_Text, object x_Tag)
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private UltraTreeNode AddSpezialFolderToTree(TreeNodesCollection x_Nodes, SpezialGroupFolder x_Folder)
    {
      return null;
    }
    
    #endregion Method: AddGroupToTree

    #region GetChildTreeNodes

    [MethodImpl(MethodImplOptions.NoInlining)]
    private List<UltraTreeNode> GetChildTreeNodes(TreeNodesCollection x_Nodes)
    {
      return null;
    }

    #endregion GetChildTreeNodes

    #region Method: GetSelectedGroup

    [MethodImpl(MethodImplOptions.NoInlining)]
    private CommodityGroupEntity GetSelectedGroup()
    {
      return null;
    }

    #endregion GetSelectedGroup

    #region Method: ActivateEntry

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool ActivateEntry(GroupTypeCode x_GroupType, int x_GroupDBID)
    {
      return true;
    }

    #endregion Method: ActivateEntry

    #region Method: RefreshFolderCounts

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshFolderCounts()
    {
    }

    #endregion Method: RefreshFolderCounts

    #region Method: RefreshFolderCountsInternal

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RefreshFolderCountsInternal()
    {
    }

    #endregion Method: RefreshFolderCountsInternal

    #region Method: UpdateFoldersCount

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateFoldersCount(string x_RootNodeKey, List<CommodityGroupManager.CommodityGroupSummary> x_Summary)
    {
    }

    #endregion Method: UpdateFoldersCount

    #region Method: ClearSelection

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearSelection()
    {
    }

    #endregion Method: ClearSelection

    #region Method: RefreshTreeview

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshTreeview()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefreshTreeview(UltraTreeNode x_RootNode, int x_GroupType)
    {
    }

    #endregion Method: RefreshTreeview

    #region Method: ChangeNotification

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ChangeNotification(ChangeNotification x_ChangeNotification)
    {
    }

    #endregion Method: ChangeNotification

    #region Method FillTreeview

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void FillTreeview()
    {
    }

    #endregion Method FillTreeview

    #region Method GetNodeByKey

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UltraTreeNode GetNodeByKey(string x_Key)
    {
      return null;
    }

    #endregion Method GetNodeByKey

    #region Method: GetNode

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UltraTreeNode GetNode(GroupTypeCode x_GroupType, int x_GroupDBID)
    {
      return null;
    }

    #endregion Method: GetNode

    #region Property: CaptionResolved

    private string CaptionResolved
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
    }

    #endregion Property: CaptionResolved

    #region Method: DoAddGroup

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoAddGroup()
    {
    }

    #endregion Method: DoAddGroup

    #region Method: DoDeleteGroup

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoDeleteGroup()
    {
    }

    #endregion Method: DoDeleteGroup

    #region Method: DoRenameGroup

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DoRenameGroup()
    {
    }

    #endregion Method: DoRenameGroup

    #region Event: SelectedGroupChanged

    public delegate void SelectedGroupChangedEventHandler(object sender, EventArgs e);

    public event SelectedGroupChangedEventHandler SelectedGroupChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnSelectedGroupChanged(EventArgs e)
    {
    }

    private SelectedGroupChangedEventHandler SelectedGroupChangedEventHandlerDelegate;

    #endregion Event: SelectedGroupChanged

    #region Event: GroupAssignmentChanged

    public class GroupAssignmentChangedEventArgs : EventArgs
    {
      public readonly int NewGroupTypeID;
      public readonly int NewGroupDBID;
      public readonly List<int> IDs;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public GroupAssignmentChangedEventArgs(int iNewGroupTypeID, int iNewGroupDBID, List<int> lIDs)
      {
      }
    }

    public event EventHandler<GroupAssignmentChangedEventArgs> GroupAssignmentChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnGroupAssignmentChanged(GroupAssignmentChangedEventArgs e)
    {
    }

    private EventHandler<GroupAssignmentChangedEventArgs> GroupAssignmentChangedEventHandlerDelegate;

    #endregion Event: GroupAssignmentChanged

    #region Event: GroupAssignmentChanging
    public class GroupAssignmentChangingEventArgs : EventArgs
    {
      public readonly int OrgGroupTypeID;
      public readonly int OrgGroupDBID;
      public readonly int NewGroupTypeID;
      public readonly int NewGroupDBID;
      public bool Cancel;
      public GroupAssignmentAction Action;
      public readonly List<int> IDs;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public GroupAssignmentChangingEventArgs(int iOrgGroupTypeID, int iOrgGroupDBID, int iNewGroupTypeID, int iNewGroupDBID, bool bCancel, GroupAssignmentAction iAction, List<int> lIDs)
      {
      }
    }

    public event EventHandler<GroupAssignmentChangingEventArgs> GroupAssignmentChanging
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnGroupAssignmentChanging(GroupAssignmentChangingEventArgs e)
    {
    }

    private EventHandler<GroupAssignmentChangingEventArgs> GroupAssignmentChangingEventHandlerDelegate;

    #endregion Event: GroupAssignmentChanging

    #region Event: DragOverItem

    public event EventHandler<DragOverItemEventArgs> DragOverItem
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnDragOverItem(DragOverItemEventArgs e)
    {
    }

    private EventHandler<DragOverItemEventArgs> DragOverItemEventHandlerDelegate;

    #endregion Event: DragOverItem
    #region Event: InitCompleted

    public event EventHandler<EventArgs> InitCompleted
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      remove
      {
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnInitCompleted(EventArgs e)
    {
    }
    private EventHandler<EventArgs> InitCompletedEventHandlerDelegate;

    #endregion Event: InitCompleted
    #region Method: Dispose

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    #endregion Method: Dispose

    #region Method: InitializeComponent

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
    }

    #endregion Method: InitializeComponent

    #region Folder EnumValues

    public enum GroupAssignmentAction
    {
      MoveItem,
      CopyItem
    }

    #endregion Folder EnumValues

    #region Class: DragOverItemEventArgs

    public class DragOverItemEventArgs : EventArgs
    {
      public readonly AuctionFolders SourceFolder;
      public readonly int            NewGroupTypeID;
      public readonly Object         Data;
      public          DragDropEffects AllowedEffects;

      [MethodImpl(MethodImplOptions.NoInlining)]
      public DragOverItemEventArgs(AuctionFolders sourceFolder, int newGroupTypeID, Object oData)
      {
      }
    }

    #endregion Class: DragOverItemEventArgs
  }
}
