// Stand-in for the Infragistics WinForms suite (Infragistics.Win.UltraWinToolbars): only the members this
// project calls. Toolbars are shown as ToolStrips in the dock areas; a click raises ToolClick with the tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Left, Right, Top, Bottom }
	/// <summary>Docking sides named as the dock areas' older designer code names them.</summary>
	public static class DockedLocation
	{
		public const DockedPosition DockedLeft = DockedPosition.Left;
		public const DockedPosition DockedRight = DockedPosition.Right;
		public const DockedPosition DockedTop = DockedPosition.Top;
		public const DockedPosition DockedBottom = DockedPosition.Bottom;
	}
	public enum ToolDisplayStyle { Default, ImageAndText }
	[Flags] public enum RuntimeCustomizationOptions { None = 0, HideMenus = 1, HideContextMenus = 2, HideFloating = 4, HideChevrons = 8, HideShortcuts = 16, HideDocking = 32, HideHorizontalDocking = 64 }

	public class AppearancesSmall
	{
		internal event EventHandler Changed;
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (Appearance = new Appearance()); } set { _Appearance = value; if (value != null) value.Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); } }
		public AppearanceBase HotTrackAppearance { get; set; } = new Appearance();
	}

	/// <summary>The properties all instances of a tool share: shown, caption, enabled, image.</summary>
	public class SharedProps
	{
		internal event EventHandler Changed;
		bool _Visible = true, _Enabled = true;
		string _Caption;
		public SharedProps() { AppearancesSmall.Changed += (s, e) => Raise(); }
		void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
		public bool Visible { get { return _Visible; } set { _Visible = value; Raise(); } }
		public bool Enabled { get { return _Enabled; } set { _Enabled = value; Raise(); } }
		public string Caption { get { return _Caption; } set { _Caption = value; Raise(); } }
		public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
		public object Tag { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}

	public abstract class ToolBase
	{
		SharedProps _Shared = new SharedProps();
		protected ToolBase(string key) { Key = key; }
		public string Key { get; }
		internal UltraToolbarsManager Manager { get; set; }
		ToolBase Root { get { var r = Manager?.Tools[Key]; return r != null && r != this ? r : null; } }
		/// <summary>Shared with the root tool of the same key.</summary>
		public SharedProps SharedProps { get { return Root != null ? Root.SharedProps : _Shared; } set { _Shared = value; } }
		public SharedProps SharedPropsInternal { get { return _Shared; } }
		public InstanceProps InstanceProps { get; } = new InstanceProps();
		public object Tag { get; set; }
		internal abstract ToolBase CloneFor(UltraToolbarsManager manager);
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
		internal override ToolBase CloneFor(UltraToolbarsManager m) { return new ButtonTool(Key) { Manager = m }; }
	}

	public class StateButtonTool : ButtonTool
	{
		public StateButtonTool(string key) : base(key) { }
		public bool Checked { get; set; }
		internal override ToolBase CloneFor(UltraToolbarsManager m) { return new StateButtonTool(Key) { Manager = m }; }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
		public ToolsCollection Tools { get; }
		internal override ToolBase CloneFor(UltraToolbarsManager m) { return new PopupMenuTool(Key) { Manager = m }; }
	}

	public abstract class ToolsCollectionBase : IEnumerable<ToolBase>
	{
		protected readonly List<ToolBase> Items = new List<ToolBase>();
		internal abstract UltraToolbarsManager Manager { get; }
		public int Count { get { return Items.Count; } }
		public ToolBase this[int index] { get { return Items[index]; } }
		public ToolBase this[string key] { get { return Items.Find(t => t.Key == key); } }
		public bool Exists(string key) { return this[key] != null; }
		public int Add(ToolBase tool) { tool.Manager = tool.Manager ?? Manager; Items.Add(tool); Manager?.Rebuild(); return Items.Count - 1; }
		public void AddRange(ToolBase[] tools) { foreach (var t in tools) { t.Manager = t.Manager ?? Manager; Items.Add(t); } Manager?.Rebuild(); }
		public void Remove(ToolBase tool) { Items.Remove(tool); Manager?.Rebuild(); }
		public void Clear() { Items.Clear(); Manager?.Rebuild(); }
		public IEnumerator<ToolBase> GetEnumerator() { return Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
	}

	/// <summary>The tools of a manager: the root tool of each key.</summary>
	public class RootToolsCollection : ToolsCollectionBase
	{
		readonly UltraToolbarsManager _Manager;
		internal RootToolsCollection(UltraToolbarsManager manager) { _Manager = manager; }
		internal override UltraToolbarsManager Manager { get { return _Manager; } }
	}

	/// <summary>The tools of a toolbar or menu: instances of root tools.</summary>
	public class ToolsCollection : ToolsCollectionBase
	{
		readonly object _Owner;
		internal ToolsCollection(object owner) { _Owner = owner; }
		internal override UltraToolbarsManager Manager { get { return (_Owner as UltraToolbar)?.Manager ?? (_Owner as ToolBase)?.Manager; } }
		/// <summary>Adds an instance of the root tool with this key.</summary>
		public ToolBase AddTool(string key)
		{
			var root = Manager?.Tools[key];
			var t = root != null ? root.CloneFor(Manager) : new ButtonTool(key) { Manager = Manager };
			Add(t);
			return t;
		}
		public void AddToolRange(string[] keys) { foreach (var k in keys) AddTool(k); }
		public void AddToolRange(ToolBase[] tools) { AddRange(tools); }
	}

	public class ToolbarSettings
	{
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
	}

	public class UltraToolbar
	{
		bool _Visible = true;
		public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(this); }
		public string Key { get; }
		internal UltraToolbarsManager Manager { get; set; }
		public ToolsCollection Tools { get; }
		public ToolsCollection NonInheritedTools { get { return Tools; } }
		public string Text { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public DockedPosition DockedPosition { get; set; } = DockedPosition.Top;
		public bool Visible { get { return _Visible; } set { _Visible = value; Manager?.Rebuild(); } }
		public ToolbarSettings Settings { get; } = new ToolbarSettings();
		public bool IsRoot { get; set; }
		public bool IsVisibilityTiedToRootControl { get; set; }
		public bool IsVisibleOnDemand { get; set; }
		public bool IsVisibleOnDemandTemporarily { get; set; }
		public bool PersistWhenDocked { get; set; }
		public bool PersistWhenFloating { get; set; }
		public bool ShowInToolbarList { get; set; }
		public string ToolbarKey { get; set; }
	}

	public class ToolbarsCollection : IEnumerable<UltraToolbar>
	{
		readonly UltraToolbarsManager _Manager;
		readonly List<UltraToolbar> _Items = new List<UltraToolbar>();
		internal ToolbarsCollection(UltraToolbarsManager manager) { _Manager = manager; }
		public int Count { get { return _Items.Count; } }
		public UltraToolbar this[int index] { get { return _Items[index]; } }
		public UltraToolbar this[string key] { get { return _Items.Find(t => t.Key == key); } }
		public int Add(UltraToolbar toolbar) { Attach(toolbar); _Items.Add(toolbar); _Manager.Rebuild(); return _Items.Count - 1; }
		public void AddRange(UltraToolbar[] toolbars) { foreach (var t in toolbars) { Attach(t); _Items.Add(t); } _Manager.Rebuild(); }
		void Attach(UltraToolbar t) { t.Manager = _Manager; foreach (var tool in t.Tools) tool.Manager = _Manager; }
		public IEnumerator<UltraToolbar> GetEnumerator() { return _Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Items.GetEnumerator(); }
	}

	public class RibbonGroup
	{
		public RibbonGroup(string key) { Key = key; Tools = new ToolsCollection(this); }
		public string Key { get; }
		public string Caption { get; set; }
		public ToolsCollection Tools { get; }
	}
	public class RibbonTab
	{
		public RibbonTab(string key) { Key = key; }
		public string Key { get; }
		public string Caption { get; set; }
		public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
	}
	public class Ribbon
	{
		public List<RibbonTab> NonInheritedRibbonTabs { get; } = new List<RibbonTab>();
		/// <summary>
		/// Setting this shows nothing, because no ribbon is built from these tabs and groups, while
		/// the real manager draws a ribbon above the form's toolbars when it is visible.
		/// </summary>
		public bool Visible { get; set; }
	}
	public class ToolbarsStatusBar { public bool Visible { get; set; } }

	public class ToolClickEventArgs : EventArgs
	{
		/// <summary>
		/// The second argument is dropped and the class has no ListToolItem property, while the
		/// real event arguments expose the list tool item that was clicked.
		/// </summary>
		public ToolClickEventArgs(ToolBase tool, object listToolItem) { Tool = tool; }
		public ToolBase Tool { get; }
	}
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	public class ToolEventArgs : EventArgs
	{
		public ToolEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}
	public class ToolDropdownEventArgs : ToolEventArgs { public ToolDropdownEventArgs(ToolBase tool) : base(tool) { } }
	public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);
	public class BeforeToolDropdownEventArgs : CancelEventArgs
	{
		public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}
	public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
	public class ToolKeyEventArgs : ToolEventArgs { public ToolKeyEventArgs(ToolBase tool) : base(tool) { } }
	public class ToolKeyPressEventArgs : ToolEventArgs { public ToolKeyPressEventArgs(ToolBase tool) : base(tool) { } }
	public class AfterToolEnterEditModeEventArgs : ToolEventArgs { public AfterToolEnterEditModeEventArgs(ToolBase tool) : base(tool) { } }
	public class BeforeShortcutKeyProcessedEventArgs : CancelEventArgs { }
	public delegate void ToolEventHandler(object sender, ToolEventArgs e);
	public delegate void ToolKeyEventHandler(object sender, ToolKeyEventArgs e);
	public delegate void ToolKeyPressEventHandler(object sender, ToolKeyPressEventArgs e);
	public delegate void AfterToolEnterEditModeEventHandler(object sender, AfterToolEnterEditModeEventArgs e);
	public delegate void BeforeShortcutKeyProcessedEventHandler(object sender, BeforeShortcutKeyProcessedEventArgs e);

	/// <summary>A docking area at one side of the container; the manager puts its toolbars there.</summary>
	public class UltraToolbarsDockArea : Panel
	{
		DockedPosition _Position;
		UltraToolbarsManager _Manager;
		public UltraToolbarsDockArea() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
		public DockedPosition DockedPosition
		{
			get { return _Position; }
			set { _Position = value; Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top; _Manager?.Rebuild(); }
		}
		public UltraToolbarsManager ToolbarsManager
		{
			get { return _Manager; }
			set { _Manager?.Areas.Remove(this); _Manager = value; if (value != null) { value.Areas.Add(this); value.Rebuild(); } }
		}
		public int ItemDragLeaveWidth { get; set; }
		public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = Infragistics.Win.Borders.ToWinForms(value); } }
		UIElementBorderStyle _BorderStyle;

	}

	/// <summary>Keeps the tools and toolbars of a form and shows them as ToolStrips in its dock areas.</summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		bool _Initializing, _Enabled = true;
		internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
		readonly List<SharedProps> _Watched = new List<SharedProps>();
		public UltraToolbarsManager() { Tools = new RootToolsCollection(this); Toolbars = new ToolbarsCollection(this); }
		public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }
		public RootToolsCollection Tools { get; }
		public ToolbarsCollection Toolbars { get; }
		public Control DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public event ToolClickEventHandler ToolClick;
		public event ToolDropdownEventHandler AfterToolCloseup;
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;
		public event ToolDropdownEventHandler AfterToolDropdown;
		// The tools here have no edit mode, key handling or values of their own: these are
		// accepted and not raised.
		public event BeforeShortcutKeyProcessedEventHandler BeforeShortcutKeyProcessed;
		public event AfterToolEnterEditModeEventHandler AfterToolEnterEditMode;
		public event ToolKeyPressEventHandler ToolKeyPress;
		public event ToolKeyEventHandler ToolKeyUp;
		public event ToolEventHandler ToolValueChanged;
		public event PropertyChangedEventHandler PropertyChanged;
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public ToolbarsStatusBar StatusBar { get; } = new ToolbarsStatusBar();
		public ImageList ImageListSmall { get; set; }
		public bool ShowQuickCustomizeButton { get; set; }
		public bool Enabled { get { return _Enabled; } set { _Enabled = value; foreach (var a in Areas) a.Enabled = value; } }
		/// <summary>
		/// Rebuild does not put this appearance on the strips, while the real manager draws its
		/// toolbars with it.
		/// </summary>
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public DefaultableBoolean AllowCustomize { get; set; }
		public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
		public Ribbon Ribbon { get; } = new Ribbon();
		public void BeginInit() { _Initializing = true; }
		public void EndInit() { _Initializing = false; Rebuild(); }

		/// <summary>
		/// Puts one ToolStrip per visible toolbar into the dock area of its side, each in a row (a column at the left and
		/// right) of its own, the area as high as its strips; tools that don't fit go into the strip's overflow menu.
		/// </summary>
		internal void Rebuild()
		{
			if (_Initializing) return;
			foreach (var sp in _Watched) sp.Changed -= Shared_Changed;
			_Watched.Clear();
			foreach (var area in Areas)
			{
				area.SuspendLayout();
				foreach (Control c in area.Controls.Cast<Control>().ToArray()) { area.Controls.Remove(c); c.Dispose(); }
				var vertical = area.DockedPosition == DockedPosition.Left || area.DockedPosition == DockedPosition.Right;
				// DockedColumn is never read and each toolbar gets a row of its own, while the
				// real manager places toolbars that share a DockedRow side by side at their
				// DockedColumn.
				foreach (var tb in Toolbars.Where(t => t.Visible && t.DockedPosition == area.DockedPosition).OrderByDescending(t => t.DockedRow))
				{
					// With the grip hidden, the user cannot drag a toolbar to another side or
					// float it, whatever its Settings allow; the real manager lets the user move,
					// dock and float toolbars.
					var strip = new ToolbarStrip { Text = tb.Text, Dock = vertical ? DockStyle.Left : DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageList = ImageListSmall, LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow };
					AddItems(strip.Items, tb.Tools, false);
					area.Controls.Add(strip);
				}
				area.ResumeLayout();
			}
		}

		/// <summary>A toolbar's strip, laid out twice each time: Mono places the tools that come back from the overflow only on a second pass, over the others until then.</summary>
		sealed class ToolbarStrip : ToolStrip
		{
			protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); base.OnLayout(e); }
		}

		/// <summary>Shows the popup menu tool of that key as a context menu at the screen point; nothing when the manager holds no such tool.</summary>
		public void ShowPopup(string popupMenuToolKey, Point location)
		{
			if (Tools[popupMenuToolKey] is PopupMenuTool pm)
			{
				var menu = new ContextMenuStrip();
				AddItems(menu.Items, pm.Tools, true);
				menu.Show(location);
			}
		}

		void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
		{
			foreach (var tool in tools)
			{
				if (tool.Manager == null) tool.Manager = this;
				if (tool.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				ToolStripItem item;
				if (tool is PopupMenuTool pm)
				{
					var dd = new ToolStripDropDownButton();
					var root = Tools[tool.Key] as PopupMenuTool ?? pm;
					AddItems(dd.DropDownItems, root.Tools.Count > 0 ? root.Tools : pm.Tools, true);
					dd.DropDownOpening += delegate { BeforeToolDropdown?.Invoke(this, new BeforeToolDropdownEventArgs(Tools[tool.Key] ?? tool)); };
					dd.DropDownOpened += delegate { AfterToolDropdown?.Invoke(this, new ToolDropdownEventArgs(Tools[tool.Key] ?? tool)); };
					dd.DropDownClosed += delegate { AfterToolCloseup?.Invoke(this, new ToolDropdownEventArgs(Tools[tool.Key] ?? tool)); };
					item = dd;
				}
				else
				{
					var b = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
					b.Click += delegate
					{
						var clicked = Tools[tool.Key] ?? tool;
						if (clicked is StateButtonTool st) st.Checked = !st.Checked;
						ToolClick?.Invoke(this, new ToolClickEventArgs(clicked, null));
					};
					item = b;
				}
				item.Tag = tool;
				Show(item, tool.SharedProps);
				var sp = tool.SharedProps;
				if (!_Watched.Contains(sp)) { _Watched.Add(sp); sp.Changed += Shared_Changed; }
				items.Add(item);
			}
		}

		static void Show(ToolStripItem item, SharedProps sp)
		{
			item.Text = sp.Caption ?? (item.Tag as ToolBase)?.Key;
			item.Visible = sp.Visible;
			item.Enabled = sp.Enabled;
			var img = sp.AppearancesSmall.Appearance.Image;
			if (img is Image i) item.Image = i;
			else if (img is int index) item.ImageIndex = index;
			// SharedProps.DisplayStyle is not read: the style comes only from whether an image is
			// set, while the real tool lets DisplayStyle choose between image, text or both.
			item.DisplayStyle = item.Image != null || item.ImageIndex >= 0 ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
		}

		void Shared_Changed(object sender, EventArgs e)
		{
			foreach (var area in Areas)
				foreach (var strip in area.Controls.OfType<ToolStrip>())
					Update(strip.Items, (SharedProps)sender);
		}

		static void Update(ToolStripItemCollection items, SharedProps sp)
		{
			foreach (ToolStripItem item in items)
			{
				if (item.Tag is ToolBase t && t.SharedProps == sp) Show(item, sp);
				if (item is ToolStripDropDownItem dd) Update(dd.DropDownItems, sp);
			}
		}
	}
}
