// Stand-in for the Infragistics WinForms suite (Infragistics.Win.Misc): only the members this project
// calls, as plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	[Flags] public enum AutoSizeElementFlags { None = 0, Width = 1, Height = 2 }

	public class UltraLabel : Label
	{
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		public bool WrapText { get; set; } = true;
		public bool Multiline { get { return WrapText; } set { WrapText = value; } }
		public TextAlignment TextAlignment
		{
			get { return _TextAlignment; }
			set
			{
				_TextAlignment = value;
				var h = value == TextAlignment.Right ? HAlign.Right : value == TextAlignment.Center ? HAlign.Center : HAlign.Left;
				var v = value == TextAlignment.Middle ? VAlign.Middle : value == TextAlignment.Bottom ? VAlign.Bottom : VAlign.Top;
				var a = AppearanceBase.ContentAlignment(h, v);
				if (a.HasValue) TextAlign = a.Value;
			}
		}
		TextAlignment _TextAlignment;
		/// <summary>The size the text needs at the current width, without clipping.</summary>
		public Size GetUnclippedSize()
		{
			using (var g = CreateGraphics())
			{
				var s = g.MeasureString(Text ?? "", Font, Math.Max(1, Width - Padding.Horizontal));
				return new Size((int)Math.Ceiling(s.Width) + Padding.Horizontal, (int)Math.Ceiling(s.Height) + Padding.Vertical);
			}
		}
	}

	/// <summary>A panel whose children sit in its ClientArea.</summary>
	public class UltraPanel : Panel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		public UltraPanel()
		{
			ClientArea = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
			base.Controls.Add(ClientArea);
			ClientArea.MouseEnter += (s, e) => MouseEnterClient?.Invoke(this, e);
		}
		public Panel ClientArea { get; }
		/// <summary>The mouse entered the client area.</summary>
		public event EventHandler MouseEnterClient;
		public new UIElementBorderStyle BorderStyle { get { return _BorderStyle; } set { _BorderStyle = value; base.BorderStyle = Borders.ToWinForms(value); } }
		UIElementBorderStyle _BorderStyle;

		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		AppearanceBase _ClientAreaAppearance;
		/// <summary>The look of the client area.</summary>
		public AppearanceBase ClientAreaAppearance { get { return _ClientAreaAppearance ?? (_ClientAreaAppearance = AppearanceBase.Attach(ClientArea, new Appearance())); } set { _ClientAreaAppearance = AppearanceBase.Attach(ClientArea, value); } }
		/// <summary>
		/// UseAppStyling and BackgroundImageBackColor are only stored in this stub and change
		/// nothing on screen, unlike the suite, whose panel is drawn by them.
		/// </summary>
		public bool UseAppStyling { get; set; } = true;
		public Color BackgroundImageBackColor { get; set; }
		public override bool AutoScroll { get { return ClientArea != null && ClientArea.AutoScroll; } set { if (ClientArea != null) ClientArea.AutoScroll = value; } }
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
		UltraPanel _PanelClientArea;
		/// <summary>The panel filling the box that its controls sit on (made on first use).</summary>
		public UltraPanel PanelClientArea
		{
			get
			{
				if (_PanelClientArea == null)
				{
					_PanelClientArea = new UltraPanel { Dock = DockStyle.Fill };
					Controls.Add(_PanelClientArea);
				}
				return _PanelClientArea;
			}
		}
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		public AppearanceBase AppearanceAllStates { get { return Appearance; } set { Appearance = value; } }
		public bool UseAppStyling { get; set; } = true;
	}

	/// <summary>A group box whose content folds away to its caption.</summary>
	public class UltraExpandableGroupBox : UltraGroupBox
	{
		bool _Expanded = true;
		Size _ExpandedSize;
		public bool Expanded
		{
			get { return _Expanded; }
			set
			{
				if (_Expanded == value) return;
				if (!value) _ExpandedSize = Size;
				_Expanded = value;
				foreach (Control c in Controls) c.Visible = value;
				Height = value ? (_ExpandedSize.Height > 0 ? _ExpandedSize.Height : Height) : Font.Height + 8;
			}
		}
		public Size ExpandedSize { get { return _Expanded ? Size : _ExpandedSize; } set { _ExpandedSize = value; if (_Expanded) Size = value; } }
		/// <summary>
		/// AutoSizeElements is stored but ignored here; the suite's box sizes itself to the
		/// elements it names.
		/// </summary>
		public AutoSizeElementFlags AutoSizeElements { get; set; }
	}

	public class UltraExpandableGroupBoxPanel : Panel { }

	public class UltraButton : Button
	{
		AppearanceBase _Appearance;
		public AppearanceBase Appearance { get { return _Appearance ?? (_Appearance = AppearanceBase.Attach(this, new Appearance())); } set { _Appearance = AppearanceBase.Attach(this, value); } }
		/// <summary>
		/// ButtonStyle is never applied in this stub, so the button keeps the plain WinForms look,
		/// unlike the suite, which draws the chosen style.
		/// </summary>
		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	public class PopupItem
	{
		public PopupItem() { }
		public PopupItem(string key) { Key = key; }
		public string Key { get; set; }
	}

	public class PopupItemsCollection : List<PopupItem> { }

	/// <summary>A button with an arrow; its popup items name the menus it drops down.</summary>
	public class UltraDropDownButton : UltraButton
	{
		public PopupItemsCollection PopupItems { get; } = new PopupItemsCollection();
		public string PopupItemKey { get; set; }
		/// <summary>
		/// This stub draws no arrow and opens no popup, whatever ShowDropDownArrow and PopupItems
		/// hold, unlike the suite's button, which drops down its popup.
		/// </summary>
		public DefaultableBoolean ShowDropDownArrow { get; set; }
	}

	public class UltraSplitter : Splitter
	{
		/// <summary>
		/// CollapsedChanged and SplitterDragging are never raised in this stub, and RestoreExtent
		/// is unused, unlike the suite's splitter, which raises them as it is collapsed or dragged.
		/// </summary>
		public event EventHandler CollapsedChanged;
		public int RestoreExtent { get; set; }
		public event SplitterDraggingEventHandler SplitterDragging;
	}

	public class SplitterDraggingEventArgs : CancelEventArgs { }
	public delegate void SplitterDraggingEventHandler(object sender, SplitterDraggingEventArgs e);

	/// <summary>Lays out the controls of its container one after the other.</summary>
	public class UltraFlowLayoutManager : Component
	{
		Control _Container;
		public UltraFlowLayoutManager() { }
		public UltraFlowLayoutManager(IContainer container) { container?.Add(this); }
		public Control ContainerControl
		{
			get { return _Container; }
			set
			{
				if (_Container != null) _Container.Layout -= Container_Layout;
				_Container = value;
				if (_Container != null) _Container.Layout += Container_Layout;
			}
		}
		const int HorizontalGap = 3, VerticalGap = 3;
		void Container_Layout(object sender, LayoutEventArgs e)
		{
			var r = _Container.DisplayRectangle;
			int x = r.Left + HorizontalGap, y = r.Top + VerticalGap, rowHeight = 0;
			foreach (Control c in _Container.Controls)
			{
				if (!c.Visible || c.Dock != DockStyle.None) continue;
				if (x > r.Left + HorizontalGap && x + c.Width > r.Right) { x = r.Left + HorizontalGap; y += rowHeight + VerticalGap; rowHeight = 0; }
				c.Location = new Point(x, y);
				x += c.Width + HorizontalGap;
				rowHeight = Math.Max(rowHeight, c.Height);
			}
		}
	}

	/// <summary>Shows a control as a popup.</summary>
	public class UltraPopupControlContainer : Component { }

	public class UltraFormManagerBorderUIElement : UIElement { }
	public class UltraFormManagerIconUIElement : UIElement { }
}
