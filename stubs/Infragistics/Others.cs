// Stand-in for the Infragistics WinForms suite (form manager, dock manager, explorer bar, status bar,
// schedule, splash, message box, progress bar, masked edit, tabbed MDI, printing, app styling,
// data source, calc engine): only the members this project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinForm
{
	public enum DockedPosition { Left, Right, Top, Bottom }

	public class FormManagerToolbarSettings
	{
		public bool ActiveAutoHideOnDeactivate { get; set; }
		public object HorizontalFixedBorders { get; set; }
		public object VerticalFixedBorders { get; set; }
	}
	public class TabbedMdiTabSettings
	{
		public bool ShowTabGroupHeaderAreaButton { get; set; }
		public bool Visible { get; set; }
	}
	public class FormManagerUIElement : UIElement
	{
		public IUIElementCreationFilter ElementCreationFilter { get; set; }
	}

	/// <summary>Draws a form's caption and borders in the suite's style; here the form keeps its own.</summary>
	public class UltraFormManager : Component, ISupportInitialize
	{
		/// <summary>
		/// BeginInit and EndInit do nothing, and no setting below is applied: this stub never
		/// restyles the form, unlike the suite's form manager, which draws the caption and borders
		/// itself.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }
		public UltraFormManager() { }
		public UltraFormManager(IContainer container) { container?.Add(this); }
		public Form Form { get; set; }
		public Control DockWithinContainer { get; set; }
		public bool ShowPinButton { get; set; }
		public string StyleSetName { get; set; }
		public string TypingTokensForTabbedMdiWindows { get; set; }
		public FormManagerToolbarSettings ToolbarSettings { get; } = new FormManagerToolbarSettings();
		public TabbedMdiTabSettings TabbedMdiTabSettings { get; } = new TabbedMdiTabSettings();
		public FormManagerUIElement UIElement { get; } = new FormManagerUIElement();
	}

	/// <summary>Where the form manager draws caption and borders; the form keeps its own, so the area stays hidden.</summary>
	public class UltraFormDockArea : Panel
	{
		public UltraFormDockArea() { Visible = false; }
		public DockedPosition DockedPosition { get; set; }
		public UltraFormManager FormManager { get; set; }
	}
}

namespace Infragistics.Win.UltraWinDock
{
	public interface IDockingArea { int PriorityLevel { get; } }

	public class DockablePaneBase
	{
		public string Key { get; set; }
		public string Text { get; set; }
	}
	public class DockableControlPane : DockablePaneBase
	{
		public Control Control { get; set; }
	}
	public class PaneEventArgs : EventArgs
	{
		public PaneEventArgs(DockablePaneBase pane) { Pane = pane; }
		public DockablePaneBase Pane { get; }
	}
	public class ControlPaneEventArgs : EventArgs
	{
		public ControlPaneEventArgs(DockableControlPane pane) { Pane = pane; }
		public DockableControlPane Pane { get; }
	}

	/// <summary>Keeps dockable panes; the panes stay where the designer put them.</summary>
	public class UltraDockManager : Component
	{
	}
	public class DockableWindow : Panel { }
	public class WindowDockingArea : Panel { }
	public class AutoHideControl : Panel { }
	public class UnpinnedTabArea : Panel { }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
	public enum UltraExplorerBarStyle { Default, ExplorerBar, OutlookNavigationPane }
	public enum GroupStyle { Default, ControlContainer }

	public class GroupSettings { public GroupStyle Style { get; set; } }

	public class UltraExplorerBarGroup
	{
		bool _Visible = true;
		public UltraExplorerBarGroup() { }
		public UltraExplorerBarGroup(string key) { Key = key; }
		internal UltraExplorerBar Owner { get; set; }
		internal Button Header { get; set; }
		public string Key { get; set; }
		public string Text { get; set; }
		public bool Visible { get { return _Visible; } set { _Visible = value; Owner?.Build(); } }
		public bool Selected { get { return Owner?.SelectedGroup == this; } set { if (value && Owner != null) Owner.SelectedGroup = this; } }
		public UltraExplorerBarContainerControl Container { get; set; }
		public GroupSettings Settings { get; } = new GroupSettings();
		/// <summary>The group's items; a group without a container shows them as buttons that raise the bar's ItemClick.</summary>
		public List<UltraExplorerBarItem> Items { get; } = new List<UltraExplorerBarItem>();
	}

	public class UltraExplorerBarItem
	{
		public UltraExplorerBarItem() { }
		public UltraExplorerBarItem(string key) { Key = key; }
		public string Key { get; set; }
		public string Text { get; set; }
	}

	public class UltraExplorerBarGroupsCollection : List<UltraExplorerBarGroup>
	{
		readonly UltraExplorerBar _Owner;
		internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner) { _Owner = owner; }
		public UltraExplorerBarGroup this[string key] { get { return Find(g => g.Key == key); } }
		public new void AddRange(IEnumerable<UltraExplorerBarGroup> groups) { foreach (var g in groups) { g.Owner = _Owner; base.Add(g); } _Owner.Build(); }
		public UltraExplorerBarGroup Add(string key, string text) { var g = new UltraExplorerBarGroup(key) { Text = text, Owner = _Owner }; base.Add(g); _Owner.Build(); return g; }
	}

	/// <summary>The groups as a stack of buttons; the container of the selected group fills the rest.</summary>
	public class UltraExplorerBar : Panel, ISupportInitialize
	{
		UltraExplorerBarGroup _Selected;
		readonly Panel _Headers = new Panel { Dock = DockStyle.Bottom, AutoSize = true };
		public UltraExplorerBar() { Groups = new UltraExplorerBarGroupsCollection(this); Controls.Add(_Headers); }
		public UltraExplorerBarGroupsCollection Groups { get; }
		public UltraExplorerBarGroupsCollection Items { get { return Groups; } }
		public UltraExplorerBarStyle Style { get; set; }
		public event GroupEventHandler ActiveGroupChanged;
		public event GroupEventHandler SelectedGroupChanged;
		public event ItemClickEventHandler ItemClick;
		public void BeginInit() { }
		public void EndInit() { Build(); }
		public UltraExplorerBarGroup SelectedGroup
		{
			get { return _Selected; }
			set
			{
				if (_Selected == value) return;
				_Selected = value;
				Show();
				ActiveGroupChanged?.Invoke(this, new GroupEventArgs(value));
				SelectedGroupChanged?.Invoke(this, new GroupEventArgs(value));
			}
		}
		internal void Build()
		{
			_Headers.Controls.Clear();
			foreach (var g in Enumerable.Reverse(Groups))
			{
				var group = g;
				if (g.Container == null && g.Items.Count > 0)
				{
					g.Container = new UltraExplorerBarContainerControl();
					foreach (var i in Enumerable.Reverse(g.Items))
					{
						var item = i;
						var ib = new Button { Text = i.Text ?? i.Key, Name = i.Key, Dock = DockStyle.Top, FlatStyle = FlatStyle.Flat, Height = 24 };
						ib.Click += delegate { ItemClick?.Invoke(this, new ItemEventArgs(item)); };
						g.Container.Controls.Add(ib);
					}
				}
				var b = new Button { Text = g.Text, Dock = DockStyle.Top, Visible = g.Visible, FlatStyle = FlatStyle.Flat, Height = 28 };
				b.Click += delegate { SelectedGroup = group; };
				g.Header = b;
				_Headers.Controls.Add(b);
			}
			if (_Selected == null || !_Selected.Visible) SelectedGroup = Groups.FirstOrDefault(g => g.Visible);
			else Show();
		}
		void Show()
		{
			foreach (var g in Groups)
			{
				if (g.Container == null) continue;
				if (g.Container.Parent != this) Controls.Add(g.Container);
				g.Container.Dock = DockStyle.Fill;
				g.Container.Visible = g == _Selected;
				if (g == _Selected) g.Container.BringToFront();
			}
		}
	}

	public class UltraExplorerBarContainerControl : Panel { }

	public class GroupEventArgs : EventArgs
	{
		public GroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
		public UltraExplorerBarGroup Group { get; }
	}
	public delegate void GroupEventHandler(object sender, GroupEventArgs e);
	public class CancelableGroupEventArgs : CancelEventArgs
	{
		public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
		public UltraExplorerBarGroup Group { get; }
	}
	public class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
		public UltraExplorerBarItem Item { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);
}

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusPanel
	{
		internal ToolStripStatusLabel Label = new ToolStripStatusLabel();
		public string Key { get { return Label.Name; } set { Label.Name = value; } }
		public string Text { get { return Label.Text; } set { Label.Text = value; } }
	}

	public class StatusPanelsCollection : List<UltraStatusPanel>
	{
		readonly StatusStrip _Strip;
		internal StatusPanelsCollection(StatusStrip strip) { _Strip = strip; }
		/// <summary>
		/// An index past the end adds empty panels up to it in this stub, where the suite's
		/// collection throws; asking for index 2 of an empty collection adds three panels and
		/// returns the last.
		/// </summary>
		public new UltraStatusPanel this[int index]
		{
			get
			{
				while (Count <= index) { var p = new UltraStatusPanel(); base.Add(p); _Strip.Items.Add(p.Label); }
				return base[index];
			}
		}
		/// <summary>
		/// A missing key gives null here, as List.Find does.
		/// </summary>
		public UltraStatusPanel this[string key] { get { return Find(p => p.Key == key); } }
		public UltraStatusPanel Add(string key) { var p = new UltraStatusPanel { Key = key }; base.Add(p); _Strip.Items.Add(p.Label); return p; }
		public new void AddRange(IEnumerable<UltraStatusPanel> panels) { foreach (var p in panels) { base.Add(p); _Strip.Items.Add(p.Label); } }
	}

	public class PanelClickEventArgs : EventArgs
	{
		public PanelClickEventArgs(UltraStatusPanel panel) { Panel = panel; }
		public UltraStatusPanel Panel { get; }
	}

	public class UltraStatusBar : StatusStrip
	{
		public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }
		public StatusPanelsCollection Panels { get; }
	}
}

namespace Infragistics.Win.UltraWinSchedule
{
	[Flags] public enum RecurrenceType { None = 0, Daily = 1, Weekly = 2 }

	public class UltraCalendarInfo : Component
	{
		public UltraCalendarInfo() { }
		public UltraCalendarInfo(IContainer container) { container?.Add(this); }
	}

	public class UltraCalendarCombo : DateTimePicker
	{
		public DateTime DateTime { get { return Value; } set { Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; } }
	}
}

namespace Infragistics.Win.UltraWinSplash
{
	public enum SplashState { Stopped, Running }
}

namespace Infragistics.Win.UltraMessageBox
{
	public enum UltraMessageBoxButtons { OK = 0, OKCancel = 1, AbortRetryIgnore = 2, YesNoCancel = 3, YesNo = 4, RetryCancel = 5 }
	public enum UltraMessageBoxStyle { Default = 0, Error = 16, Question = 32, Warning = 48, Information = 64 }
	public enum UltraMessageBoxDefaultButton { Button1 = 0, Button2 = 256, Button3 = 512 }
	public enum UltraMessageBoxDisplayStyle { Default, Standard, Vista, ExplorerBar }

	public class UltraMessageBoxInfo
	{
		public IWin32Window Owner { get; set; }
		public string Text { get; set; }
		public string Caption { get; set; }
		public UltraMessageBoxButtons Buttons { get; set; }
		public UltraMessageBoxStyle Style { get; set; }
		public UltraMessageBoxDefaultButton DefaultButton { get; set; }
	}

	/// <summary>Shows message boxes through the WinForms message box.</summary>
	public class UltraMessageBoxManager : Component
	{
		/// <summary>
		/// DisplayStyle is ignored in this stub: every box is the standard WinForms one, unlike the
		/// suite, which draws its own.
		/// </summary>
		public UltraMessageBoxDisplayStyle DisplayStyle { get; set; }
		public DialogResult Show(UltraMessageBoxInfo info)
		{
			// The casts work because the enums use the same numbers as the WinForms
			// MessageBoxButtons, MessageBoxIcon and MessageBoxDefaultButton, so Error 16 becomes
			// the Hand icon and Button2 256 becomes Button2.
			return System.Windows.Forms.MessageBox.Show(info.Owner, info.Text ?? "", info.Caption ?? "", (MessageBoxButtons)info.Buttons, (MessageBoxIcon)info.Style, (MessageBoxDefaultButton)info.DefaultButton);
		}
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public enum ProgressBarStyle { Default, Segmented, Continuous }

	public class UltraProgressBar : System.Windows.Forms.ProgressBar
	{
		/// <summary>
		/// The Appearance here is a plain object not tied to the control, so setting it changes
		/// nothing on screen, unlike the suite's progress bar.
		/// </summary>
		public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
		/// <summary>
		/// Default and Segmented both become Blocks, and reading gives Segmented for anything but
		/// Continuous, so setting Default reads back as Segmented; the suite's property reads back
		/// what was set.
		/// </summary>
		public new ProgressBarStyle Style { get { return base.Style == System.Windows.Forms.ProgressBarStyle.Continuous ? ProgressBarStyle.Continuous : ProgressBarStyle.Segmented; } set { base.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks; } }
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public class UltraMaskedEdit : MaskedTextBox { }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public enum SelectionMode { Selected, Activated }
}

namespace Infragistics.Win.Printing
{
	public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
	{
		public PageSetupDialogDisplayingEventArgs(PageSetupDialog dialog) { Dialog = dialog; }
		public PageSetupDialog Dialog { get; }
	}
}

namespace Infragistics.Win.SupportDialogs.RibbonCustomizationProvider
{
	/// <summary>Offers the ribbon's customize dialog for a toolbars manager.</summary>
	public class UltraRibbonCustomizationProvider : Component { }
}

namespace Infragistics.Win.AppStyling
{
	public enum RoleState { Normal, Active, Selected, Disabled }
	public class UIRole { public string Name { get; set; } }
	public class ApplicationStyleLibrary { }
	public interface UltraStylableComponent { }
}

namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>Loads application styles; no style library is shipped, so nothing is loaded.</summary>
	public class AppStylistRuntime : Component
	{
		public AppStylistRuntime() { }
		public AppStylistRuntime(IContainer container) { container?.Add(this); }
	}
}

namespace Infragistics.Win.UltraWinDataSource
{
	/// <summary>A data source defined in the designer; it holds no rows until the code fills it.</summary>
	public class UltraDataSource : Component, ISupportInitialize
	{
		public UltraDataSource() { }
		public UltraDataSource(IContainer container) { container?.Add(this); }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.CalcEngine
{
	/// <summary>A function of the formula engine.</summary>
	public abstract class UltraCalcFunction
	{
		public abstract string Name { get; }
	}

	/// <summary>Something whose formulas the formula builder edits.</summary>
	public interface IFormulaProvider
	{
	}
}
