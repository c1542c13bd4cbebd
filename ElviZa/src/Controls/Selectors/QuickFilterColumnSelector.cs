/*
 * Lets the user pick one column for a quick filter. A tree lists tables, the list below it offers
 * the columns of the selected table, and a read-only box shows the caption of the picked column.
 * The option combo decides both which tables the tree holds and which columns are offered (codes M
 * or E, N, H and L). Each option change rebuilds the tree under a guard flag and then fills the
 * column list once; picking a column stores its key and caption and raises SelectionChanged.
 * Double-click or Ok closes the owning form with OK, and typing in the search box jumps to the
 * first matching column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.BLL.DB.DataViews;
using Infragistics.Win.UltraWinTree;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using System.Linq;
using System.Collections.Generic;

namespace ElviZa.Controls.Selectors
{
  public partial class QuickFilterColumnSelector:UserControl
  {
    private Boolean _TreeViewInitialized=false;
    /// <summary>
    /// Holds the raw field name of the picked column, or "?" when the list has no selection.
    /// </summary>
    private String _SelectedKey;
    private String _SelectedCaption;
    private EntityType _EntityType;
    private String _EntitySubType;
    /// <summary>
    /// True while FillTreeView rebuilds the tree, so AfterSelect does not refill the column list
    /// for selections made during the rebuild.
    /// </summary>
    private Boolean _InitializingTreeView=false;
    public event EventHandler<EventArgs> SelectionChanged;

    public QuickFilterColumnSelector()
    {
      InitializeComponent();
    }

    private void QuickFilterColumnSelector_Load(object sender,EventArgs e)
    {
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SelectedKey
    {
      get { return _SelectedKey; }
      set { _SelectedKey=value; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SelectedCaption
    {
      get { return _SelectedCaption; }
      set { _SelectedCaption=value; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public EntityType EntityType
    {
      get { return _EntityType; }
      set { _EntityType=value; }
    }

    public String EntitySubType
    {
      get { return _EntitySubType; }
      set { _EntitySubType=value; }
    }

    /// <summary>
    /// Only stores the values; the tree is built when the option combo's selection changes, not
    /// here.
    /// </summary>
    public void Init(EntityType x_FilterEntityType,String x_EntitySubType)
    {
      _EntityType=x_FilterEntityType;
      _EntitySubType=x_EntitySubType;
    }

    private void lstColumns_DoubleClick(object sender,EventArgs e)
    {
      // Setting DialogResult on the owning form closes it when it is shown modally, the same way
      // btnOk does.
      FindForm().DialogResult=DialogResult.OK;
    }

    private void btnOk_Click(object sender,EventArgs e)
    {
      FindForm().DialogResult=DialogResult.OK;
    }

    private void cboShowColumnsOptions_SelectionChanged(object sender,EventArgs e)
    {
      //Fill filtered
      FillTreeView();
    }

    void lstColumns_SelectedIndexChanged(object sender,EventArgs e)
    {
      // When the selection is cleared, key and caption both become "?". SelectionChanged is raised
      // in both cases, so listeners also hear about a lost selection.
      if(lstColumns.SelectedItem!=null)
      {
        _SelectedKey=((ListBoxItem)lstColumns.SelectedItem).Name;
        _SelectedCaption=((ListBoxItem)lstColumns.SelectedItem).Caption;
      }
      else
      {
        _SelectedKey="?";
        _SelectedCaption="?";
      }

      ShowResult();
      OnSelectionChanged(new EventArgs());
    }

    private void txtSearch_KeyUp(object sender,KeyEventArgs e)
    {
      if(e.KeyCode==Keys.Return) // Return before empty space check
      {
        // Enter is marked handled and its key press suppressed, even when the search box is empty,
        // because this test comes before the empty check.
        e.Handled=true;
        e.SuppressKeyPress=true;
        return;
      }
      if(string.IsNullOrWhiteSpace(txtSearch.Text))
        return; // Return if Text is empty or only contains whitespaces

      if(e.KeyCode==Keys.Tab || e.KeyCode==Keys.Left || e.KeyCode==Keys.Up || e.KeyCode==Keys.Down || e.KeyCode==Keys.Right)
      {
        // Navigation keys do not start a search
      }
      else
      {
        // FindString searches from the first entry for a displayed text that starts with the typed
        // text, ignoring case; typing "pr" selects the first entry starting with "Pr". The key
        // counts as handled only when a match was found.
        int index=lstColumns.FindString(txtSearch.Text);
        if(index>=0)
          lstColumns.SelectedIndex=index;
        e.Handled=index>=0;
      }
    }

    void tvwTables_AfterSelect(object sender,SelectEventArgs e)
    {
      if(_InitializingTreeView)
        return; //We want to prevent updating the column list here

      //Fill the column listbox
      FillColumnListbox();
    }

    UltraTreeNode GetSelectedTreeNode()
    {
      // Returns the first selected node, or null when nothing is selected.
      return tvwTables.SelectedNodes.Count>0?tvwTables.SelectedNodes[0]:null;
    }

    /// <summary>
    /// Clears the list and the search text, and leaves the list empty when no tree node is
    /// selected. Each entry keeps the raw field name as its key and a localized caption.
    /// </summary>
    void FillColumnListbox()
    {
      lstColumns.BeginUpdate();
      lstColumns.Items.Clear();
      txtSearch.Text="";

      UltraTreeNode node=GetSelectedTreeNode();
      if(node==null)
      {
        lstColumns.EndUpdate();
        return;
      }

      // Convert.ToString turns a null combo value into an empty string, so no case matches and the
      // list stays empty.
      switch(System.Convert.ToString(cboShowColumnsOptions.Value))
      {
        case "M":
        case "E": // Editable + Calculated
          {
            // The menu list holds only the default table, so editable fields come from a single
            // lookup. The Contains check still removes duplicate names.
            var menues=new List<String>();
            var editables=new List<String>();
            var calculated=new List<String>();
            // DataKey -1 marks a main-table node (the items table), -2 a table below it.
            Boolean isMainNode=node.DataKey!=null && (int)node.DataKey==-1;
            EntityInstance entity=node.Tag as EntityInstance;

            menues.Add(Resources.Main.Strings.DefaultTable);

            //Editable fields
            if(entity!=null)
            {
              foreach(String menu in menues)
              {
                IEnumerable<String> menuEditables=Fields.CustomColumnsEntityView.GetFullEditableList(entity.GetSortExpressionTypeSpecific(node.Key),menu);
                foreach(String editable in menuEditables)
                {
                  if(editables.Contains(editable)==false)
                    editables.Add(editable);
                }
              }
            }

            //calculated Fields
            foreach(Fields.CalculatedField field in Fields.CalculatedField.GetList())
            {
              // A calculated field is added at Default level only on a main-table node, and at
              // BidderList or BidList level only on a node whose key is "BidderList" or "BidList".
              if(
                (isMainNode && field.SupportedLevel==Fields.CalculatedField.EntityLevel.Default) ||
                (field.SupportedLevel==Fields.CalculatedField.EntityLevel.BidderList && node.Key=="BidderList") ||
                (field.SupportedLevel==Fields.CalculatedField.EntityLevel.BidList && node.Key=="BidList")
                )
              {
                calculated.Add(field.Name);
              }
            }

            //fill columns
            lstColumns.Items.AddRange((from item in editables orderby item ascending select item).Select(item2 => new ListBoxItem(item2,GlobalLists.GetFieldLocalized(item2))).OfType<object>().ToArray());
            // Editable fields come first, sorted by name, followed by calculated fields sorted on
            // their own, so the two groups are not merged into one order.
            if(calculated.Count>0)
              lstColumns.Items.AddRange((from item in calculated orderby item ascending select item).Select(item2 => new ListBoxItem(item2,GlobalLists.GetFieldLocalized(item2))).OfType<object>().ToArray());
            break;
          }

        case "N": // All
          {
            IEnumerable<String> names;
            // A node without a DataKey, such as the root, or with -1 gets the FieldDbToView keys;
            // a -2 node gets the FieldDbToViewMap keys.
            if(node.DataKey==null||(int)node.DataKey==-1)
              names=Fields.CustomColumnsEntityView.FieldDbToView.Keys;
            else
              names=Fields.CustomColumnsEntityView.FieldDbToViewMap.Keys;

            //Sorted by name
            lstColumns.Items.AddRange(names.OrderBy(item => item).Select(item => new ListBoxItem(item,GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
            break;
          }

        case "H": // History
          // History fields keep their list order, are not sorted, and use history display names
          // instead of the general field localization.
          lstColumns.Items.AddRange(InvoicesView.FullFieldListHistory.Select(item => new ListBoxItem(item,GlobalLists.GetInvoicesHistoryFieldsDisplayname(item))).OfType<object>().ToArray());
          break;

        case "L": // List
          // In list mode FillTreeView gives every table node the code -1, so the node key picks
          // that list's fields, and unknown keys fall back to the item fields. The root has no
          // DataKey and goes to the listable map fields.
          if(node.DataKey != null && (int)node.DataKey == -1)
          {
            switch(node.Key)
            {
              case "Items":
                lstColumns.Items.AddRange(Fields.SortedList.ItemsListview.OrderBy(item => item).Select(item => new ListBoxItem(item, GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
                break;
              case "BidList":
                lstColumns.Items.AddRange(Fields.SortedList.BidListListview.OrderBy(item => item).Select(item => new ListBoxItem(item,GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
                break;
              case "BidderList":
                lstColumns.Items.AddRange(Fields.SortedList.BidderListListview.OrderBy(item => item).Select(item => new ListBoxItem(item, GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
                break;
              case "StockItems":
                lstColumns.Items.AddRange(Fields.SortedList.StockItemsListview.OrderBy(item => item).Select(item => new ListBoxItem(item, GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
                break;
              default: //currently unhandled types, use items
                lstColumns.Items.AddRange(Fields.SortedList.ItemsListview.OrderBy(item => item).Select(item => new ListBoxItem(item, GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
                break;
            }
          }
          else
          {
            lstColumns.Items.AddRange(Fields.CustomColumnsEntityView.MapListableFields.OrderBy(item => item).Select(item => new ListBoxItem(item, GlobalLists.GetFieldLocalized(item))).OfType<object>().ToArray());
          }
          break;
      }
      lstColumns.EndUpdate();
    }

    void FillTreeView()
    {
      // Set before the tree is cleared, so the selection changes caused by the rebuild do not
      // refill the column list.
      _InitializingTreeView=true;

      tvwTables.BeginUpdate();
      tvwTables.Nodes.Clear();

      //We need a node of our main table
      UltraTreeNode Root=new UltraTreeNode(
        "Root",Resources.Main.Strings.Table);
      // The root holds an Items instance but no DataKey, which the column filling reads
      // differently per mode.
      Root.Tag=new Items();
      tvwTables.Nodes.Add(Root);

      // List mode puts four sibling nodes under the root: items, bid list, bidder list and stock
      // items. Other modes add the items node and, when the current table is Stock, stock item
      // nodes under any nodes found by the bid list and child items keys. The bid list and bidder
      // list nodes are added after that.
      if(System.Convert.ToString(cboShowColumnsOptions.Value)=="L")
      {
        //List mode, show only ItemList, Bidlist, Stocklist
        FillTreeView(Root.Nodes,Items.Init(),Fields.Entities.ItemsFull.FullName,Resources.Main.Strings.DefaultTable);
        FillTreeView(Root.Nodes,BidList.Init(),Fields.Entities.BidList.FullName,Resources.Main.Strings.Bidlist);
        FillTreeView(Root.Nodes,BidderList.Init(),Fields.Entities.BidderList.FullName,Resources.Main.Strings.Bidderlist);
        FillTreeView(Root.Nodes,StockItems.Init(),Fields.Entities.StockItem.FullName,Resources.Main.Strings.StockItems);
      }
      else
      {
        //Otherwise show everything
        //this is the main table like items, sale history,...
        FillTreeView(Root.Nodes,Items.Init(),Fields.Entities.ItemsFull.FullName,Resources.Main.Strings.DefaultTable);

        //we want to know whether to display stock or not
        if(Globals.CurrentTable==Fields.Entities.Stock)
        {
          //search our node and append stock item node
          UltraTreeNode bidListNode=tvwTables.GetNodeByKey(ItemsView.FieldDisplayNameTableBidList);
          if(bidListNode!=null)
            FillTreeView(bidListNode.Nodes,StockItems.Init(),Fields.Entities.StockItem.FullName,MsgBox.RemovalPrefix(Resources.Main.Strings.StockItems));

          UltraTreeNode childItemsNode=tvwTables.GetNodeByKey(ItemsView.FieldDisplayNameTableChildItems);
          if(childItemsNode!=null)
            FillTreeView(childItemsNode.Nodes,StockItems.Init(),Fields.Entities.StockItem.FullName,MsgBox.RemovalPrefix(Resources.Main.Strings.StockItems));
        }

        //Append all child tables to main table if access is allowed.
        FillTreeView(Root.Nodes,BidList.Init(),Fields.Entities.BidList.FullName,Resources.Main.Strings.Bidlist);
        FillTreeView(Root.Nodes,BidderList.Init(),Fields.Entities.BidderList.FullName,Resources.Main.Strings.Bidderlist);
      }

      tvwTables.EndUpdate();

      // Selecting the first child happens while the guard is still on, so the column list is not
      // filled by this selection but once, after the guard is off.
      if(Root.Nodes.Count>0)
        Root.Nodes[0].Selected=true;
      _TreeViewInitialized=true;
      _InitializingTreeView=false;
      FillColumnListbox();
    }

    void FillTreeView(TreeNodesCollection x_Nodes,EntityInstance x_Entity,String x_ItemName,String x_ItemCaption)
    {
      // A node is added only when a clone of the entity fetches successfully, so a table that
      // fails to fetch does not appear. The caption carries the count in parentheses, such as
      // "Bidlist (12)".
      if(((EntityInstance)x_Entity.Clone()).Fetch())
      {
        UltraTreeNode node=new UltraTreeNode(
          x_ItemName,
          x_ItemCaption+" ("+x_Entity.GetCount(0).ToString()+")");
        node.Tag=x_Entity.Clone();
        node.DataKey=x_ItemName==Fields.Entities.ItemsFull.FullName || System.Convert.ToString(cboShowColumnsOptions.Value)=="L" ? -1 : -2; //Code for the main table (the items; in list mode every list) or a table below it
        x_Nodes.Add(node);
      }
    }

    void ShowResult()
    {
      // The read-only box shows the caption of the picked column, or nothing when no column is
      // selected.
      if(lstColumns.SelectedItem!=null)
        txtResult.Text=((ListBoxItem)lstColumns.SelectedItem).Caption;
      else
        txtResult.Text="";
    }

    public void SelectFieldByCaption(String x_FieldCaption)
    {
      // The first entry whose caption matches exactly is selected. When that changes the index,
      // lstColumns_SelectedIndexChanged stores the key and raises SelectionChanged; no match
      // leaves the selection as it was.
      for(int i=0;i<lstColumns.Items.Count;i++)
      {
        if(((ListBoxItem)lstColumns.Items[i]).Caption==x_FieldCaption)
        {
          lstColumns.SelectedIndex=i;
          break;
        }
      }
    }

    private void pnlSearch_Paint(object sender,PaintEventArgs e)
    {
    }

    // Events caller
    protected virtual void OnSelectionChanged(EventArgs e)
    {
      if(SelectionChanged!=null)
        SelectionChanged(this,e);
    }
  }
}
