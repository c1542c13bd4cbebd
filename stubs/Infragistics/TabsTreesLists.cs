// Stand-in for the Infragistics WinForms suite (Infragistics.Win.UltraWinTabControl, .UltraWinTree,
// .UltraWinListView, .UltraWinToolTip, .FormattedLinkLabel): only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Flat, Excel, Office2003, Wizard }

	public class UltraTab
	{
		bool _Visible = true;
		string _Text;
		UltraTabPageControl _Page;
		public UltraTab() { }
		public UltraTab(string key) { Key = key; }
		internal UltraTabControl Owner { get; set; }
		internal CheckBox Header { get; set; }
		public string Key { get; set; }
		public object Tag { get; set; }
		public int Index { get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); } }
		public string Text { get { return _Text; } set { _Text = value; if (Header != null) Header.Text = value; } }
		public bool Visible { get { return _Visible; } set { _Visible = value; if (Header != null) Header.Visible = value; } }
		public bool Enabled { get; set; } = true;
		public UltraTabPageControl TabPage { get { return _Page; } set { _Page = value; if (value != null) value.Tab = this; } }
		public bool Selected { get { return Owner != null && Owner.SelectedTab == this; } set { if (value && Owner != null) Owner.SelectedTab = this; } }
		public bool Active { get { return Selected; } }
	}

	public class UltraTabsCollection : IEnumerable<UltraTab>
	{
		readonly UltraTabControl _Owner;
		readonly List<UltraTab> _Tabs = new List<UltraTab>();
		internal UltraTabsCollection(UltraTabControl owner) { _Owner = owner; }
		public int Count { get { return _Tabs.Count; } }
		public UltraTab this[int index] { get { return _Tabs[index]; } }
		public UltraTab this[string key] { get { return FromKey(key); } }
		public UltraTab FromKey(string key) { return _Tabs.Find(t => t.Key == key); }
		public bool Exists(string key) { return FromKey(key) != null; }
		public int IndexOf(UltraTab tab) { return _Tabs.IndexOf(tab); }
		public UltraTab Add(string key, string text) { var t = new UltraTab(key) { Text = text }; AddRange(new[] { t }); return t; }
		public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.Owner = _Owner; _Tabs.Add(t); } _Owner.BuildHeaders(); }
		public void Remove(UltraTab tab) { _Tabs.Remove(tab); _Owner.BuildHeaders(); }
		public IEnumerator<UltraTab> GetEnumerator() { return _Tabs.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Tabs.GetEnumerator(); }
	}

	public class UltraTabPageControl : Panel
	{
		public UltraTab Tab { get; internal set; }
	}
	/// <summary>Holds the controls every tab shows (the selected tab's page takes them); not shown itself.</summary>
	public class UltraTabSharedControlsPage : Panel { public UltraTabSharedControlsPage() { Visible = false; } }
	public class UltraTabStripControl : UltraTabControl { }

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public class SelectedTabChangingEventArgs : CancelEventArgs
	{
		public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}
	public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
	public class ActiveTabChangedEventArgs : EventArgs
	{
		public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}
	public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
	public class ActiveTabChangingEventArgs : CancelEventArgs
	{
		public ActiveTabChangingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}
	public delegate void ActiveTabChangingEventHandler(object sender, ActiveTabChangingEventArgs e);
	public class TabClosingEventArgs : CancelEventArgs
	{
		public TabClosingEventArgs(UltraTab tab) { Tab = tab; }
		public UltraTab Tab { get; }
	}

	public class UltraTabControlBase : Control { }

	/// <summary>Tabs as a row of toggle buttons on top; the page of the selected tab fills the rest.</summary>
	public class UltraTabControl : UltraTabControlBase, ISupportInitialize
	{
		readonly FlowLayoutPanel _Strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
		UltraTab _Selected;
		UltraTabControlStyle _Style;
		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			Controls.Add(_Strip);
		}
		public UltraTabsCollection Tabs { get; }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		public UltraTabControlStyle Style { get { return _Style; } set { _Style = value; _Strip.Visible = value != UltraTabControlStyle.Wizard; } }
		public event ActiveTabChangingEventHandler ActiveTabChanging;
		public event ActiveTabChangedEventHandler ActiveTabChanged;
		public event SelectedTabChangingEventHandler SelectedTabChanging;
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		public void BeginInit() { }
		public void EndInit() { BuildHeaders(); }
		public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }
		/// <summary>Shows the page of this tab; the changing events may cancel it.</summary>
		public UltraTab SelectedTab
		{
			get { return _Selected; }
			set
			{
				if (value == _Selected) return;
				var ac = new ActiveTabChangingEventArgs(value);
				ActiveTabChanging?.Invoke(this, ac);
				var sc = new SelectedTabChangingEventArgs(value);
				if (!ac.Cancel) SelectedTabChanging?.Invoke(this, sc);
				if (ac.Cancel || sc.Cancel) { SyncHeaders(); return; }
				_Selected = value;
				ShowPage();
				ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(value));
				SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value));
			}
		}
		internal void BuildHeaders()
		{
			_Strip.SuspendLayout();
			_Strip.Controls.Clear();
			foreach (var t in Tabs)
			{
				var tab = t;
				var h = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = t.Text, Visible = t.Visible, Margin = new Padding(0, 0, 1, 0) };
				h.Click += delegate { SelectedTab = tab; SyncHeaders(); };
				t.Header = h;
				_Strip.Controls.Add(h);
			}
			_Strip.ResumeLayout();
			if (_Selected == null || !Tabs.Contains(_Selected)) { _Selected = null; var first = Tabs.FirstOrDefault(t => t.Visible); if (first != null) SelectedTab = first; else ShowPage(); }
			else ShowPage();
		}
		void SyncHeaders() { foreach (var t in Tabs) if (t.Header != null) t.Header.Checked = t == _Selected; }
		void ShowPage()
		{
			foreach (var t in Tabs)
			{
				var p = t.TabPage;
				if (p == null) continue;
				if (p.Parent != this) Controls.Add(p);
				p.Dock = DockStyle.Fill;
				p.Visible = t == _Selected;
				if (p.Visible) p.BringToFront();
			}
			// The shared controls are moved, not copied, into the page of the tab that is selected
			// when this first runs, so they stay on that page and later tab switches find the
			// shared page empty; in Infragistics the shared controls appear on every tab.
			if (SharedControlsPage != null && _Selected?.TabPage != null)
				foreach (Control c in SharedControlsPage.Controls.Cast<Control>().ToArray()) _Selected.TabPage.Controls.Add(c);
			SyncHeaders();
		}
	}
}

namespace Infragistics.Win.UltraWinTree
{
	public enum UltraTreeDisplayStyle { Default, Standard, WindowsVista }
	public enum TreeControlStyle { Default, Standard, StandardCustom }
	public enum LoadOnDemand { Default, Automatic, Manual }
	public enum NodeStyle { Default, Standard, CheckBox }
	public enum NodeConnectorStyle { Default, None, Dotted, Solid }
	public enum UltraTreeCommand { EnterEditMode, ExitEditModeAccept, ExitEditModeCancel }
	public enum UltraTreeAction { Collapse, Expand, ExpandAll }

	public class UltraTreeOverride
	{
		public AppearanceBase NodeAppearance { get; set; } = new Appearance();
		public NodeStyle NodeStyle { get; set; }
		public AppearanceBase ActiveNodeAppearance { get; set; } = new Appearance();
		public AppearanceBase SelectedNodeAppearance { get; set; } = new Appearance();
	}

	public class UltraTreeNode : TreeNode
	{
		public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes); }
		public UltraTreeNode(string key) : this() { Key = key; }
		public UltraTreeNode(string key, string text) : this(key) { Text = text; }
		public string Key { get { return Name; } set { Name = value ?? ""; } }
		public object DataKey { get; set; }
		public new TreeNodesCollection Nodes { get; }
		public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
		public UltraTreeOverride Override { get; } = new UltraTreeOverride();
		public List<object> LeftImages { get; } = new List<object>();
		public AppearanceBase Column0Appearance { get; } = new Appearance();
		public CheckState CheckedState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
		public bool Selected
		{
			get { return (TreeView as UltraTree)?.SelectedNodes.Contains(this) == true; }
			set { var t = TreeView as UltraTree; if (t != null) t.Select(this, value); }
		}
		public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
	}

	public class TreeNodesCollection : IEnumerable<UltraTreeNode>
	{
		readonly TreeNodeCollection _Nodes;
		internal TreeNodesCollection(TreeNodeCollection nodes) { _Nodes = nodes; }
		public int Count { get { return _Nodes.Count; } }
		public UltraTreeNode this[int index] { get { return (UltraTreeNode)_Nodes[index]; } }
		public UltraTreeNode this[string key] { get { return (UltraTreeNode)_Nodes[key]; } }
		public UltraTreeNode Add() { return Add(new UltraTreeNode()); }
		public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key)); }
		public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
		public UltraTreeNode Add(UltraTreeNode node) { _Nodes.Add(node); return node; }
		public void AddRange(UltraTreeNode[] nodes) { _Nodes.AddRange(nodes); }
		public void Remove(UltraTreeNode node) { _Nodes.Remove(node); }
		public void Clear() { _Nodes.Clear(); }
		public bool Exists(string key) { return _Nodes.ContainsKey(key); }
		public IEnumerator<UltraTreeNode> GetEnumerator() { return _Nodes.OfType<UltraTreeNode>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
	{
		readonly UltraTree _Tree;
		internal readonly List<UltraTreeNode> Items = new List<UltraTreeNode>();
		internal SelectedNodesCollection(UltraTree tree) { _Tree = tree; }
		public int Count { get { return Items.Count; } }
		public UltraTreeNode this[int index] { get { return Items[index]; } }
		public bool Contains(UltraTreeNode node) { return Items.Contains(node); }
		public void Clear() { Items.Clear(); }
		public void Remove(UltraTreeNode node) { Items.Remove(node); }
		public IEnumerator<UltraTreeNode> GetEnumerator() { return Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
	}

	public class NodeEventArgs : EventArgs
	{
		public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; }
		public UltraTreeNode Node { get { return TreeNode; } }
	}
	public delegate void NodeEventHandler(object sender, NodeEventArgs e);
	public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
	public class CancelableNodeEventArgs : CancelEventArgs
	{
		public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
		public UltraTreeNode TreeNode { get; }
	}
	public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
	public class SelectEventArgs : EventArgs
	{
		public SelectEventArgs() { }
	}
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

	/// <summary>A tree view of UltraTreeNodes with a list of selected nodes.</summary>
	public class UltraTree : TreeView, ISupportInitialize
	{
		public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes); SelectedNodes = new SelectedNodesCollection(this); }
		public new TreeNodesCollection Nodes { get; }
		public SelectedNodesCollection SelectedNodes { get; }
		public UltraTreeOverride Override { get; } = new UltraTreeOverride();
		/// <summary>Space around the nodes, as width and height (the designer writes a Size).</summary>
		public new System.Drawing.Size Padding { get { return new System.Drawing.Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); } }
		public TreeControlStyle ControlStyle { get; set; }
		public UltraTreeDisplayStyle DisplayStyle { get; set; }
		public bool HideVerticalScrollBar { get; set; }
		public Color ImageTransparentColor { get; set; }
		public LoadOnDemand LoadOnDemand { get; set; }
		public DefaultableBoolean PopulateOnDemand { get; set; }
		public new DefaultableBoolean LabelEdit { get { return base.LabelEdit ? DefaultableBoolean.True : DefaultableBoolean.False; } set { base.LabelEdit = value == DefaultableBoolean.True; } }
		public int MaxExpandableLevels { get; set; }
		public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }
		public NodeConnectorStyle NodeConnectorStyle { get { return ShowLines ? NodeConnectorStyle.Solid : NodeConnectorStyle.None; } set { ShowLines = value != NodeConnectorStyle.None; } }
		public IUIElementDrawFilter DrawFilter { get; set; }
		public new event AfterNodeSelectEventHandler AfterSelect;
		public event AfterNodeChangedEventHandler AfterActivate;
		public new event AfterNodeChangedEventHandler AfterCheck;
		public new event BeforeNodeChangedEventHandler BeforeExpand;
		public new event NodeEventHandler AfterLabelEdit;
		public void BeginInit() { }
		public void EndInit() { }
		public UltraTreeNode ActiveNode { get { return SelectedNode as UltraTreeNode; } set { SelectedNode = value; } }
		public UltraTreeNode GetNodeByKey(string key) { return base.Nodes.Find(key, true).OfType<UltraTreeNode>().FirstOrDefault(); }
		public UltraTreeNode GetNodeFromPoint(Point p) { return GetNodeAt(p) as UltraTreeNode; }
		internal void Select(UltraTreeNode node, bool selected)
		{
			if (selected) { if (!SelectedNodes.Items.Contains(node)) SelectedNodes.Items.Add(node); SelectedNode = node; }
			else SelectedNodes.Items.Remove(node);
		}
		public bool ExecuteCommand(UltraTreeCommand command)
		{
			var n = SelectedNode;
			if (n == null) return false;
			if (command == UltraTreeCommand.EnterEditMode) { base.LabelEdit = true; n.BeginEdit(); }
			else n.EndEdit(command == UltraTreeCommand.ExitEditModeCancel);
			return true;
		}
		public bool PerformAction(UltraTreeAction action)
		{
			var n = SelectedNode;
			if (n == null) return false;
			if (action == UltraTreeAction.Collapse) n.Collapse();
			else if (action == UltraTreeAction.Expand) n.Expand();
			else if (action == UltraTreeAction.ExpandAll) n.ExpandAll();
			else n.Toggle();
			return true;
		}
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			SelectedNodes.Items.Clear();
			if (e.Node is UltraTreeNode n) SelectedNodes.Items.Add(n);
			AfterActivate?.Invoke(this, new NodeEventArgs(e.Node as UltraTreeNode));
			AfterSelect?.Invoke(this, new SelectEventArgs());
		}
		protected override void OnAfterCheck(TreeViewEventArgs e) { base.OnAfterCheck(e); AfterCheck?.Invoke(this, new NodeEventArgs(e.Node as UltraTreeNode)); }
		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			var c = new CancelableNodeEventArgs(e.Node as UltraTreeNode);
			BeforeExpand?.Invoke(this, c);
			e.Cancel = c.Cancel;
			base.OnBeforeExpand(e);
		}
		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			if (e.CancelEdit || e.Label == null) return;
			e.Node.Text = e.Label;
			AfterLabelEdit?.Invoke(this, new NodeEventArgs(e.Node as UltraTreeNode));
		}
	}
}

namespace Infragistics.Win.UltraWinListView
{
	public enum UltraListViewStyle { List, Details, Icons, Thumbnails }
	public enum Sorting { None, Ascending, Descending }

	/// <summary>
	/// Sorting is only stored in this stub and no items are reordered, whereas Infragistics sorts
	/// the items by their main column value when it is set.
	/// </summary>
	public class UltraListViewMainColumn { public Sorting Sorting { get; set; } }

	/// <summary>The columns of the sub items in the details view; the main column (the items' text) comes first.</summary>
	public class UltraListViewSubItemColumnsCollection
	{
		readonly ListView _View;
		internal UltraListViewSubItemColumnsCollection(ListView view) { _View = view; }
		public int Count { get { return Math.Max(0, _View.Columns.Count - 1); } }
		public ColumnHeader Add(string key)
		{
			if (_View.Columns.Count == 0) _View.Columns.Add("", 200);
			return _View.Columns.Add(key, "", 120);
		}
	}

	public class UltraListViewSubItem : ListViewItem.ListViewSubItem
	{
		public string ToolTipText { get; set; }
		public AppearanceBase Appearance { get; } = new Appearance();
	}

	public class UltraListViewSubItemsCollection
	{
		readonly ListViewItem _Item;
		internal UltraListViewSubItemsCollection(ListViewItem item) { _Item = item; }
		public void Add(UltraListViewSubItem subItem) { _Item.SubItems.Add(subItem); }
		public void Clear() { while (_Item.SubItems.Count > 1) _Item.SubItems.RemoveAt(1); }
	}

	public class UltraListViewItem : ListViewItem
	{
		public UltraListViewItem() { SubItems = new UltraListViewSubItemsCollection(this); }
		public UltraListViewItem(object value, object[] subItemValues) : this()
		{
			Value = value;
			if (subItemValues != null) foreach (var v in subItemValues) base.SubItems.Add(Convert.ToString(v));
		}
		object _Value;
		public object Value { get { return _Value; } set { _Value = value; Text = Convert.ToString(value); } }
		public string Key { get { return Name; } set { Name = value ?? ""; } }
		public new UltraListViewSubItemsCollection SubItems { get; }
		public string Description { get; set; }
		public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
		public bool IsVisible { get { return ListView != null; } }
		public UIElement GetUIElement() { return ListView == null ? null : new UIElement { Rect = Bounds }; }
	}

	public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
	{
		readonly ListView _View;
		internal UltraListViewItemsCollection(ListView view) { _View = view; }
		public int Count { get { return _View.Items.Count; } }
		public UltraListViewItem this[int index] { get { return (UltraListViewItem)_View.Items[index]; } }
		public UltraListViewItem this[string key] { get { return (UltraListViewItem)_View.Items[key]; } }
		public UltraListViewItem Add(UltraListViewItem item) { _View.Items.Add(item); return item; }
		public UltraListViewItem Add(string key, object value) { return Add(new UltraListViewItem(value, null) { Key = key }); }
		public UltraListViewItem Add(object value) { return Add(new UltraListViewItem(value, null)); }
		public void Clear() { _View.Items.Clear(); }
		public IEnumerator<UltraListViewItem> GetEnumerator() { return _View.Items.OfType<UltraListViewItem>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
	{
		readonly ListView _View;
		internal UltraListViewSelectedItemsCollection(ListView view) { _View = view; }
		public int Count { get { return _View.SelectedItems.Count; } }
		public UltraListViewItem this[int index] { get { return (UltraListViewItem)_View.SelectedItems[index]; } }
		public void Clear() { foreach (ListViewItem i in _View.SelectedItems.Cast<ListViewItem>().ToArray()) i.Selected = false; }
		public void Add(UltraListViewItem item) { item.Selected = true; }
		public IEnumerator<UltraListViewItem> GetEnumerator() { return _View.SelectedItems.OfType<UltraListViewItem>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ItemCheckStateChangedEventArgs : EventArgs
	{
		public ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
		public UltraListViewItem Item { get; }
	}
	public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);
	public class ItemCheckStateChangingEventArgs : CancelEventArgs
	{
		public ItemCheckStateChangingEventArgs(UltraListViewItem item, CheckState newValue) { Item = item; NewValue = newValue; }
		public UltraListViewItem Item { get; }
		public CheckState NewValue { get; }
	}
	public delegate void ItemCheckStateChangingEventHandler(object sender, ItemCheckStateChangingEventArgs e);
	public class ItemDoubleClickEventArgs : EventArgs
	{
		public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
		public UltraListViewItem Item { get; }
	}
	public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);
	public class ItemSelectionChangedEventArgs : EventArgs
	{
		public ItemSelectionChangedEventArgs(UltraListViewSelectedItemsCollection selectedItems) { SelectedItems = selectedItems; }
		public UltraListViewSelectedItemsCollection SelectedItems { get; }
	}
	public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

	public class CardUIElement : UIElement
	{
		public UltraListViewItem ListViewItem { get; set; }
	}

	public class UltraListView : ListView, ISupportInitialize
	{
		public UltraListView() { Items = new UltraListViewItemsCollection(this); SelectedItems = new UltraListViewSelectedItemsCollection(this); SubItemColumns = new UltraListViewSubItemColumnsCollection(this); base.View = System.Windows.Forms.View.Details; }
		public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
		public new UltraListViewItemsCollection Items { get; }
		public new UltraListViewSelectedItemsCollection SelectedItems { get; }
		public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
		public bool InfoToolTipTitleWordWrap { get; set; }
		/// <summary>
		/// Icons and Thumbnails both become LargeIcon here, and the getter reads any view but List
		/// back as Details, while Infragistics keeps and returns the style it was given.
		/// </summary>
		public new UltraListViewStyle View
		{
			get { return base.View == System.Windows.Forms.View.List ? UltraListViewStyle.List : UltraListViewStyle.Details; }
			set { base.View = value == UltraListViewStyle.List ? System.Windows.Forms.View.List : value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.LargeIcon; }
		}
		public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
		public event ItemCheckStateChangingEventHandler ItemCheckStateChanging;
		public event ItemDoubleClickEventHandler ItemDoubleClick;
		public new event ItemSelectionChangedEventHandler ItemSelectionChanged;
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnItemCheck(ItemCheckEventArgs e)
		{
			base.OnItemCheck(e);
			var c = new ItemCheckStateChangingEventArgs(base.Items[e.Index] as UltraListViewItem, e.NewValue);
			ItemCheckStateChanging?.Invoke(this, c);
			if (c.Cancel) e.NewValue = e.CurrentValue;
		}
		protected override void OnItemChecked(ItemCheckedEventArgs e) { base.OnItemChecked(e); ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs(e.Item as UltraListViewItem)); }
		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItems)); }
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (GetItemAt(e.X, e.Y) is UltraListViewItem i) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs(i));
		}
	}
}

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo
	{
		public UltraToolTipInfo() { }
		public UltraToolTipInfo(string text, ToolTipImage image, string title, DefaultableBoolean enabled) { ToolTipText = text; ToolTipImage = image; ToolTipTitle = title; Enabled = enabled; }
		public string ToolTipText { get; set; }
		public string ToolTipTitle { get; set; }
		public ToolTipImage ToolTipImage { get; set; }
		public DefaultableBoolean Enabled { get; set; }
		public AppearanceBase Appearance { get; } = new Appearance();
	}

	/// <summary>Tool tips for the controls of a container, shown through a WinForms ToolTip.</summary>
	public class UltraToolTipManager : Component
	{
		readonly System.Windows.Forms.ToolTip _Tip = new System.Windows.Forms.ToolTip();
		readonly Dictionary<Control, UltraToolTipInfo> _Infos = new Dictionary<Control, UltraToolTipInfo>();
		public UltraToolTipManager() { }
		public UltraToolTipManager(IContainer container) { container?.Add(this); }
		public Control ContainingControl { get; set; }
		public int AutoPopDelay { get { return _Tip.AutoPopDelay; } set { _Tip.AutoPopDelay = value; } }
		public ToolTipDisplayStyle DisplayStyle { get { return _Tip.IsBalloon ? ToolTipDisplayStyle.BalloonTip : ToolTipDisplayStyle.Default; } set { _Tip.IsBalloon = value == ToolTipDisplayStyle.BalloonTip; } }
		/// <summary>
		/// Only SetUltraToolTip hands text to the WinForms ToolTip, so setting ToolTipText on the
		/// info returned here shows nothing until SetUltraToolTip or SetToolTipText runs again; in
		/// Infragistics the returned info is live and such a change takes effect.
		/// </summary>
		public UltraToolTipInfo GetUltraToolTip(Control control)
		{
			if (!_Infos.TryGetValue(control, out var info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
			return info;
		}
		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			_Infos[control] = info;
			_Tip.SetToolTip(control, info?.Enabled == DefaultableBoolean.False ? null : info?.ToolTipText);
		}
		public void SetToolTipText(Control control, string text) { var info = GetUltraToolTip(control); info.ToolTipText = text; SetUltraToolTip(control, info); }
		public void ShowToolTip(Control control)
		{
			var info = GetUltraToolTip(control);
			_Tip.ToolTipTitle = info.ToolTipTitle ?? "";
			_Tip.Show(info.ToolTipText ?? "", control, 0, control.Height, AutoPopDelay > 0 ? AutoPopDelay : 5000);
		}
		protected override void Dispose(bool disposing) { if (disposing) _Tip.Dispose(); base.Dispose(disposing); }
	}
}

namespace Infragistics.Win.FormattedLinkLabel
{
	public enum LinkClickActivation { Default, RequiresCtrlKey }

	public class FormattedLink
	{
		public FormattedLink(string linkId, int start, int length, int state) { }
	}
	public class FormattedLinkCollection : List<FormattedLink>
	{
		public FormattedLinkCollection() { }
		public FormattedLinkCollection(FormattedLink[] links) : base(links) { }
		public void AddRange(FormattedLinkCollection links) { base.AddRange(links); }
	}

	public class LinkRegion
	{
		public bool Selected { get; set; }
		public object Tag { get; set; }
	}

	public class LinkClickedEventArgs : EventArgs
	{
		public LinkClickedEventArgs(string linkRef, object link) { LinkRef = linkRef; Link = link; }
		public string LinkRef { get; }
		public object Link { get; }
		public bool OpenLink { get; set; } = true;
	}
	public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

	/// <summary>A label of formatted text: the tags are dropped for display, each &lt;a&gt; becomes a link to its href.</summary>
	public class UltraFormattedLinkLabel : LinkLabel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		string _Value;
		public UltraFormattedLinkLabel() { LinkBehavior = LinkBehavior.HoverUnderline; }
		public event EventHandler ValueChanged;
		public new event LinkClickedEventHandler LinkClicked;
		public object Value { get { return _Value; } set { Show(value == null ? null : value.ToString()); } }
		/// <summary>The text shown, tags dropped (Mono's LinkLabel paints and places its links by Text); Value keeps the formatted text.</summary>
		public override string Text { get { return base.Text; } set { Show(value); } }
		public string FormattedText { get { return _Value ?? ""; } set { Show(value); } }
		public string HtmlFormattedText { get { return _Value ?? ""; } set { Show(value); } }
		public new FormattedLinkCollection Links { get; } = new FormattedLinkCollection();
		public LinkRegion SelectedLinkRegion { get; } = new LinkRegion();
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		AppearanceBase _Appearance;
		public AppearanceBase NormalAppearance { get { return Appearance; } }
		public AppearanceBase TextAppearance { get { return Appearance; } }
		public AppearanceBase HotTrackAppearance { get; set; } = new Appearance();
		public AppearanceBase VisitedLinkAppearance { get; set; } = new Appearance();
		public LinkClickActivation LinkClickAction { get; set; }
		public bool PreventQuoteEncoding { get; set; }
		public Color SelectionBackColor { get; set; }
		public Color LinkActiveColor { get { return ActiveLinkColor; } set { ActiveLinkColor = value; } }
		public Color LinkErrorColor { get; set; }
		public bool UseAppStyling { get; set; } = true;
		public DefaultableBoolean UseHotTracking { get; set; }
		public int MaxTextWidth { get; set; }
		public TextAlignment TextAlignment { get; set; }
		public Font TrackActiveLinkFont { get; set; }
		public UnderlineStyle TrackActiveLinkUnderline { get; set; }

		static readonly Regex Anchor = new Regex("<a\\b([^>]*)>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex Href = new Regex("href\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase);
		static readonly Regex Break = new Regex("<br\\s*/?>|</p>", RegexOptions.IgnoreCase);
		static readonly Regex Tag = new Regex("<[^>]+>");

		void Show(string formatted)
		{
			_Value = formatted;
			base.Links.Clear();
			var text = new System.Text.StringBuilder();
			var links = new List<Tuple<int, int, string>>();
			string s = formatted ?? "";
			int pos = 0;
			foreach (Match m in Anchor.Matches(s))
			{
				text.Append(Plain(s.Substring(pos, m.Index - pos)));
				string label = Plain(m.Groups[2].Value);
				Match href = Href.Match(m.Groups[1].Value);
				links.Add(Tuple.Create(text.Length, label.Length, href.Success ? System.Net.WebUtility.HtmlDecode(href.Groups[1].Value) : null));
				text.Append(label);
				pos = m.Index + m.Length;
			}
			text.Append(Plain(s.Substring(pos)));
			base.Text = text.ToString();
			foreach (var l in links) base.Links.Add(l.Item1, l.Item2, l.Item3);
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		// Mono's LinkLabel fails on mouse input over a text without links, so such a label skips it.
		protected override void OnMouseMove(MouseEventArgs e) { if (base.Links.Count > 0) base.OnMouseMove(e); }
		protected override void OnMouseDown(MouseEventArgs e) { if (base.Links.Count > 0) base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { if (base.Links.Count > 0) base.OnMouseUp(e); }
		static string Plain(string s) { return System.Net.WebUtility.HtmlDecode(Tag.Replace(Break.Replace(s, "\n"), "")); }

		/// <summary>Raises LinkClicked with the link's href; an http or mailto link still set to open is opened.</summary>
		protected override void OnLinkClicked(System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LinkClickAction == LinkClickActivation.RequiresCtrlKey && (ModifierKeys & Keys.Control) == 0) return;
			string href = e.Link.LinkData as string;
			SelectedLinkRegion.Tag = href;
			SelectedLinkRegion.Selected = true;
			var args = new LinkClickedEventArgs(href, new Links.CommandLink(base.Text.Substring(e.Link.Start, Math.Min(e.Link.Length, base.Text.Length - e.Link.Start))));
			LinkClicked?.Invoke(this, args);
			if (args.OpenLink && href != null && (href.StartsWith("http", StringComparison.OrdinalIgnoreCase) || href.StartsWith("mailto:", StringComparison.OrdinalIgnoreCase)))
				System.Diagnostics.Process.Start(href);
		}
	}

	/// <summary>Formatted text shown read-only in a rich text box, tags dropped.</summary>
	public class UltraFormattedTextEditor : RichTextBox
	{
		public AppearanceBase Appearance { get; } = new Appearance();
	}
}

namespace Infragistics.Win.FormattedLinkLabel.Links
{
	public class CommandLink
	{
		internal CommandLink(string text) { Text = text; }
		public string Text { get; }
	}
}
