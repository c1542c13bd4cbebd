// Stand-in for the Infragistics WinForms suite (shared part: Infragistics.Shared, Infragistics.Win):
// only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
	/// <summary>Replacement texts for the suite's own strings, by resource name.</summary>
	public class ResourceCustomizer { }

	/// <summary>The licensed subset of the suite; none is licensed here.</summary>
	public static class LicenseData
	{
		public static string Subset { get { return ""; } }
	}

	/// <summary>
	/// A sort key of a text: its parts (the runs of letters and digits, in order); a key that is not
	/// case-sensitive keeps them upper-cased, so texts differing only in case sort alike.
	/// </summary>
	public class HashSortKey
	{
		readonly string[] _Strings;
		public HashSortKey(string x_Value, bool x_CaseSensitive)
		{
			var parts = new List<string>();
			var part = new System.Text.StringBuilder();
			foreach (char c in (x_Value ?? "") + " ")
			{
				if (char.IsLetterOrDigit(c)) { part.Append(x_CaseSensitive ? c : char.ToUpperInvariant(c)); continue; }
				if (part.Length > 0) { parts.Add(part.ToString()); part.Clear(); }
			}
			_Strings = parts.ToArray();
		}
		public string[] GetStrings() { return _Strings; }
	}

	public class PropChangeInfo
	{
		public object Source { get; set; }
	}
}

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
	public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump }
	public enum UIElementBorderStyle { Default, None, Solid, Dotted, Inset, Raised, InsetSoft, RaisedSoft, Squared, WindowsVista }
	public enum UIElementButtonStyle { Default, Flat, Button, Button3D, FlatBorderless4, WindowsVista, VisualStudio2005ToolbarButton, Office2013ExplorerBarButton }
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum ButtonDisplayStyle { Always, Never }
	public enum TextAlignment { Default, Left, Center, Right, Top, Middle, Bottom }
	public enum TextTrimming { Default, None, Word, EllipsisCharacter }
	public enum ToolTipImage { None, Default, Info, Warning, Error, Custom }
	public enum ToolTipDisplayStyle { Default, Standard, BalloonTip, FormattedText }
	public enum ValueListSortStyle { None, Ascending, Descending }
	public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture }
	public enum UnderlineStyle { Default, Always, Never, HotTrackDynamic }
	public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Office2003, WindowsVista }
	public enum BorderPosition { Left, Top, Right, Bottom }
	[Flags] public enum AppearancePropFlags : long { None = 0, BackColor = 1, ForeColor = 2, BorderColor = 4, Image = 8, FontData = 16 }
	[Flags] public enum DrawPhase
	{
		None = 0, BeforeDrawElement = 1, AfterDrawElement = 2,
		BeforeDrawBorders = 16, BeforeDrawForeground = 32, BeforeDrawFocus = 64,
		BeforeDrawButton = 256, BeforeDrawHorizontalScrollbar = 512, BeforeDrawVerticalScrollbar = 1024,
		BeforeDrawUnitSeparator = 2048, BeforeDrawSizingBorder = 4096, BeforeDrawSplitterBar = 8192,
		BeforeDrawSizingGrip = 16384, BeforeDrawMaximizeButton = 32768, BeforeDrawMinimizeButton = 65536
	}
	public static class InfragisticsElementReservedIDs
	{
		public const int ChildElementAutoIDBase = 1000;
		public const int PopupItem = 900;
	}

	/// <summary>Font settings of an appearance.</summary>
	public class FontData
	{
		internal event EventHandler Changed;
		DefaultableBoolean _Bold, _Italic, _Underline;
		string _Name;
		float _SizeInPoints;
		void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
		public DefaultableBoolean Bold { get { return _Bold; } set { _Bold = value; Raise(); } }
		public DefaultableBoolean Italic { get { return _Italic; } set { _Italic = value; Raise(); } }
		public DefaultableBoolean Underline { get { return _Underline; } set { _Underline = value; Raise(); } }
		public string Name { get { return _Name; } set { _Name = value; Raise(); } }
		public float SizeInPoints { get { return _SizeInPoints; } set { _SizeInPoints = value; Raise(); } }
		public string BoldAsString { get { return _Bold.ToString(); } set { Bold = ParseBool(value); } }
		public string ItalicAsString { get { return _Italic.ToString(); } set { Italic = ParseBool(value); } }
		static DefaultableBoolean ParseBool(string s)
		{
			return string.IsNullOrEmpty(s) ? DefaultableBoolean.Default : (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), s, true);
		}
		internal bool IsSet
		{
			get { return _Bold != 0 || _Italic != 0 || _Underline != 0 || !string.IsNullOrEmpty(_Name) || _SizeInPoints > 0; }
		}
		/// <summary>The given font changed by the settings made here.</summary>
		public Font Apply(Font baseFont)
		{
			if (!IsSet || baseFont == null) return baseFont;
			FontStyle style = baseFont.Style;
			style = Set(style, FontStyle.Bold, _Bold);
			style = Set(style, FontStyle.Italic, _Italic);
			style = Set(style, FontStyle.Underline, _Underline);
			return new Font(string.IsNullOrEmpty(_Name) ? baseFont.FontFamily.Name : _Name, _SizeInPoints > 0 ? _SizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
		}
		static FontStyle Set(FontStyle style, FontStyle flag, DefaultableBoolean value)
		{
			if (value == DefaultableBoolean.True) return style | flag;
			if (value == DefaultableBoolean.False) return style & ~flag;
			return style;
		}
	}

	/// <summary>Colours, font, image and alignment of an element. Controls apply the parts WinForms has.</summary>
	public class AppearanceBase
	{
		public event EventHandler Changed;
		Color _BackColor, _BackColor2, _BorderColor, _ForeColor, _ForeColorDisabled, _BorderColor2;
		object _Image, _ImageBackground;
		FontData _FontData;
		HAlign _TextHAlign, _ImageHAlign;
		VAlign _TextVAlign, _ImageVAlign;
		GradientStyle _BackGradientStyle;
		Alpha _BackColorAlpha, _BorderAlpha, _ImageAlpha, _ImageBackgroundAlpha;
		short _AlphaLevel;
		Cursor _Cursor;
		TextTrimming _TextTrimming;
		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
		public Color BackColor { get { return _BackColor; } set { _BackColor = value; OnChanged(); } }
		public Color BackColor2 { get { return _BackColor2; } set { _BackColor2 = value; OnChanged(); } }
		public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; OnChanged(); } }
		public Color BorderColor2 { get { return _BorderColor2; } set { _BorderColor2 = value; OnChanged(); } }
		public Color ForeColor { get { return _ForeColor; } set { _ForeColor = value; OnChanged(); } }
		public Color ForeColorDisabled { get { return _ForeColorDisabled; } set { _ForeColorDisabled = value; OnChanged(); } }
		public object Image { get { return _Image; } set { _Image = value; OnChanged(); } }
		public object ImageBackground { get { return _ImageBackground; } set { _ImageBackground = value; OnChanged(); } }
		public HAlign TextHAlign { get { return _TextHAlign; } set { _TextHAlign = value; OnChanged(); } }
		public VAlign TextVAlign { get { return _TextVAlign; } set { _TextVAlign = value; OnChanged(); } }
		public HAlign ImageHAlign { get { return _ImageHAlign; } set { _ImageHAlign = value; OnChanged(); } }
		public VAlign ImageVAlign { get { return _ImageVAlign; } set { _ImageVAlign = value; OnChanged(); } }
		public string TextHAlignAsString { get { return _TextHAlign.ToString(); } set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); } }
		public string TextVAlignAsString { get { return _TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }
		public GradientStyle BackGradientStyle { get { return _BackGradientStyle; } set { _BackGradientStyle = value; OnChanged(); } }
		public Alpha BackColorAlpha { get { return _BackColorAlpha; } set { _BackColorAlpha = value; OnChanged(); } }
		public Alpha BorderAlpha { get { return _BorderAlpha; } set { _BorderAlpha = value; OnChanged(); } }
		public Alpha ImageAlpha { get { return _ImageAlpha; } set { _ImageAlpha = value; OnChanged(); } }
		public Alpha ImageBackgroundAlpha { get { return _ImageBackgroundAlpha; } set { _ImageBackgroundAlpha = value; OnChanged(); } }
		public short AlphaLevel { get { return _AlphaLevel; } set { _AlphaLevel = value; OnChanged(); } }
		public Cursor Cursor { get { return _Cursor; } set { _Cursor = value; OnChanged(); } }
		public TextTrimming TextTrimming { get { return _TextTrimming; } set { _TextTrimming = value; OnChanged(); } }
		public Font ChartTextFont { get; set; }
		public FontData FontData
		{
			get
			{
				if (_FontData == null) { _FontData = new FontData(); _FontData.Changed += delegate { OnChanged(); }; }
				return _FontData;
			}
		}
		public void ResetBackColor() { BackColor = Color.Empty; }
		public void ResetBackGradientStyle() { BackGradientStyle = GradientStyle.Default; }
		public void ResetAlphaLevel() { AlphaLevel = 0; }

		/// <summary>Puts the colours, font, cursor and alignment on a WinForms control.</summary>
		public void ApplyTo(Control c)
		{
			if (c == null) return;
			if (!_BackColor.IsEmpty && _BackColorAlpha != Alpha.Transparent)
			{
				try { c.BackColor = _BackColor; } catch (ArgumentException) { }
			}
			if (!_ForeColor.IsEmpty) c.ForeColor = _ForeColor;
			if (_FontData != null && _FontData.IsSet) c.Font = _FontData.Apply(c.Font);
			if (_Cursor != null) c.Cursor = _Cursor;
			var align = ContentAlignment(_TextHAlign, _TextVAlign);
			if (align.HasValue)
			{
				if (c is Label l) l.TextAlign = align.Value;
				else if (c is ButtonBase b) b.TextAlign = align.Value;
				else if (c is TextBox t && _TextHAlign != HAlign.Default) t.TextAlign = _TextHAlign == HAlign.Right ? HorizontalAlignment.Right : _TextHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
			}
			if (_Image is Image img)
			{
				if (c is Label l2) l2.Image = img;
				else if (c is ButtonBase b2) b2.Image = img;
				else if (c is PictureBox p) p.Image = img;
			}
			if (_ImageBackground is Image bimg && (c is Panel || c is GroupBox)) c.BackgroundImage = bimg;
		}

		internal static ContentAlignment? ContentAlignment(HAlign h, VAlign v)
		{
			if (h == HAlign.Default && v == VAlign.Default) return null;
			int col = h == HAlign.Center ? 1 : h == HAlign.Right ? 2 : 0;
			int row = v == VAlign.Middle || v == VAlign.Default ? 1 : v == VAlign.Bottom ? 2 : 0;
			return (ContentAlignment)(1 << (row * 4 + col));
		}

		/// <summary>Lets a control follow an appearance: applies it now and whenever it changes.</summary>
		public static AppearanceBase Attach(Control c, AppearanceBase a)
		{
			if (a == null) return null;
			a.Changed += delegate { a.ApplyTo(c); };
			a.ApplyTo(c);
			return a;
		}
	}

	internal static class Borders
	{
		/// <summary>The WinForms border closest to a border style of the suite.</summary>
		public static BorderStyle ToWinForms(UIElementBorderStyle s)
		{
			return s == UIElementBorderStyle.None || s == UIElementBorderStyle.Default ? BorderStyle.None
				: s == UIElementBorderStyle.Inset || s == UIElementBorderStyle.InsetSoft || s == UIElementBorderStyle.Raised || s == UIElementBorderStyle.RaisedSoft ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
		}
	}

	public class Appearance : AppearanceBase
	{
		public Appearance() { }
		public Appearance(string key) { Key = key; }
		public string Key { get; set; }
	}

	public struct AppearanceData
	{
		public Color BackColor, ForeColor, ForeColorDisabled, BorderColor;
	}

	/// <summary>An item of a value list: the value kept and the text shown.</summary>
	public class ValueListItem
	{
		string _DisplayText;
		public ValueListItem() { }
		public ValueListItem(object dataValue) { DataValue = dataValue; }
		public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; _DisplayText = displayText; }
		public object DataValue { get; set; }
		public string DisplayText { get { return _DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { _DisplayText = value; } }
		public string Text { get { return DisplayText; } set { DisplayText = value; } }
		public string ValueListItemText { get { return DisplayText; } set { DisplayText = value; } }
		public CheckState CheckState { get; set; }
		public object Tag { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase ItemAppearance { get { return Appearance; } set { Appearance = value; } }
		public override string ToString() { return DisplayText; }
	}

	public class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
	{
		readonly List<ValueListItem> _Items = new List<ValueListItem>();
		internal event EventHandler Changed;
		void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
		public int Count { get { return _Items.Count; } }
		public ValueListItem this[int index] { get { return _Items[index]; } }
		public ValueListItem this[string key] { get { return _Items.Find(i => string.Equals(i.DisplayText, key) || string.Equals(Convert.ToString(i.DataValue), key)); } }
		public ValueListItem Add(ValueListItem item) { _Items.Add(item); Raise(); return item; }
		public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
		public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
		public void AddRange(ValueListItem[] items) { _Items.AddRange(items); Raise(); }
		/// <summary>Adds values: items as they are, anything else as the value of a new item.</summary>
		public void AddRange(object[] values) { foreach (var v in values) _Items.Add(v as ValueListItem ?? new ValueListItem(v)); Raise(); }
		/// <summary>One item per enum member: the member as value, its name as text.</summary>
		public void AddEnum(Type enumType, object unused)
		{
			foreach (object v in Enum.GetValues(enumType)) _Items.Add(new ValueListItem(v, Enum.GetName(enumType, v)));
			Raise();
		}
		public void Insert(int index, ValueListItem item) { _Items.Insert(index, item); Raise(); }
		public void Remove(ValueListItem item) { _Items.Remove(item); Raise(); }
		public void RemoveAt(int index) { _Items.RemoveAt(index); Raise(); }
		public void Clear() { _Items.Clear(); Raise(); }
		/// <summary>Puts the items in the order of their texts (equal texts keep their order).</summary>
		internal void SortByText(bool descending)
		{
			var sorted = new List<ValueListItem>(descending ? System.Linq.Enumerable.OrderByDescending(_Items, i => i.DisplayText, StringComparer.CurrentCulture) : System.Linq.Enumerable.OrderBy(_Items, i => i.DisplayText, StringComparer.CurrentCulture));
			_Items.Clear();
			_Items.AddRange(sorted);
		}
		public bool Contains(ValueListItem item) { return _Items.Contains(item); }
		/// <summary>Whether an item, or an item holding this value, is in the list.</summary>
		public bool Contains(object value) { return value is ValueListItem i ? _Items.Contains(i) : _Items.Exists(x => Equals(x.DataValue, value)); }
		public int IndexOf(ValueListItem item) { return _Items.IndexOf(item); }
		public ValueListItem[] All { get { return _Items.ToArray(); } }
		public IEnumerator<ValueListItem> GetEnumerator() { return _Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Items.GetEnumerator(); }
		object IList.this[int index] { get { return _Items[index]; } set { _Items[index] = (ValueListItem)value; Raise(); } }
		int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return _Items.Count - 1; }
		bool IList.Contains(object value) { return _Items.Contains(value as ValueListItem); }
		int IList.IndexOf(object value) { return _Items.IndexOf(value as ValueListItem); }
		void IList.Insert(int index, object value) { Insert(index, (ValueListItem)value); }
		void IList.Remove(object value) { Remove(value as ValueListItem); }
		bool IList.IsReadOnly { get { return false; } }
		bool IList.IsFixedSize { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)_Items).CopyTo(array, index); }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
	}

	/// <summary>A list of value/text pairs, shown as a drop down in a cell or editor.</summary>
	public class ValueList
	{
		public ValueList() { }
		public ValueList(int id) { }
		public string Key { get; set; }
		public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
		public ValueListDisplayStyle DisplayStyle { get; set; }
		/// <summary>The text shown for a value: the text of the item holding it, else null.</summary>
		public string GetText(object dataValue)
		{
			foreach (var i in ValueListItems) if (Equals(i.DataValue, dataValue) || (i.DataValue != null && dataValue != null && i.DataValue.ToString() == dataValue.ToString())) return i.DisplayText;
			return null;
		}
	}

	public class ValueListsCollection : IEnumerable<ValueList>
	{
		readonly List<ValueList> _Lists = new List<ValueList>();
		public int Count { get { return _Lists.Count; } }
		public ValueList this[int index] { get { return _Lists[index]; } }
		public ValueList this[string key] { get { return _Lists.Find(l => l.Key == key); } }
		public ValueList Add(string key) { var l = new ValueList { Key = key }; _Lists.Add(l); return l; }
		public ValueList Add(ValueList list) { _Lists.Add(list); return list; }
		public bool Exists(string key) { return this[key] != null; }
		public void Remove(ValueList list) { _Lists.Remove(list); }
		public void Clear() { _Lists.Clear(); }
		public IEnumerator<ValueList> GetEnumerator() { return _Lists.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Lists.GetEnumerator(); }
	}

	/// <summary>Anything that takes an input mask.</summary>
	public interface ISupportMask
	{
		string MaskInput { get; set; }
		string DisplayText { get; }
	}

	/// <summary>A drawn piece of a control. WinForms draws the controls here, so no element tree is built.</summary>
	public class UIElement
	{
		public UIElement() { }
		public UIElement(UIElement parent) { Parent = parent; }
		public UIElement Parent { get; set; }
		public UIElementsCollection ChildElements { get; } = new UIElementsCollection();
		public Rectangle Rect { get; set; }
		public string Key { get; set; }
		public bool Dirty { get; set; }
		public UIElement ControlElement { get { var e = this; while (e.Parent != null) e = e.Parent; return e; } }
		public object GetContext(Type type) { return GetContext(type, false); }
		public object GetContext(Type type, bool checkParentElementContexts)
		{
			for (var e = this; e != null; e = checkParentElementContexts ? e.Parent : null)
				if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context;
			return null;
		}
		internal object Context { get; set; }
		public UIElement GetDescendant(Type type)
		{
			foreach (UIElement c in ChildElements)
			{
				if (type.IsInstanceOfType(c)) return c;
				var d = c.GetDescendant(type);
				if (d != null) return d;
			}
			return null;
		}
		public UIElement LastElementEntered { get; set; }
		public int EmbeddableElementTypeID { get { return 0; } }
	}

	public class UIElementsCollection : List<UIElement> { }

	public class ImageUIElement : UIElement
	{
		public ImageUIElement(UIElement parent, Image image) : base(parent) { Image = image; }
		public Image Image { get; set; }
	}
	public class EmbeddableTextUIElement : UIElement { public string Text { get; set; } }
	public class CellSpacingAfterUIElement : UIElement { }
	public class CheckBoxImageGlyphInfo { }

	public struct UIElementDrawParams
	{
		public UIElement Element { get; set; }
		public Graphics Graphics { get; set; }
		public AppearanceData AppearanceData;
		public bool DrawBorders { get; set; }
		public bool DrawSolidBackground { get; set; }
		public bool DrawImageBackground { get; set; }
		public bool DrawText { get; set; }
	}

	/// <summary>Custom drawing hook. Accepted by the controls and never called: WinForms draws them.</summary>
	public interface IUIElementDrawFilter
	{
		DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
		bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
	}

	/// <summary>Custom element building hook. Accepted by the controls and never called.</summary>
	public interface IUIElementCreationFilter
	{
		void AfterCreateChildElements(UIElement parent);
		bool BeforeCreateChildElements(UIElement parent);
	}

	public class UIElementEventArgs : EventArgs
	{
		public UIElementEventArgs(UIElement element) { Element = element; }
		public UIElement Element { get; }
	}
	public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

	public class PropertyChangedEventArgs : EventArgs
	{
		public PropertyChangedEventArgs(Infragistics.Shared.PropChangeInfo info) { ChangeInfo = info; }
		public Infragistics.Shared.PropChangeInfo ChangeInfo { get; }
	}
	public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);

	/// <summary>A tool tip shown for a control.</summary>
	public class ToolTip
	{
		readonly System.Windows.Forms.ToolTip _Tip = new System.Windows.Forms.ToolTip();
		readonly Control _Owner;
		public ToolTip(Control owner) { _Owner = owner; }
		public string ToolTipText { get; set; }
		public string Title { get { return _Tip.ToolTipTitle; } set { _Tip.ToolTipTitle = value; } }
		public void Show() { if (_Owner != null) _Tip.Show(ToolTipText ?? "", _Owner, 0, _Owner.Height); }
		public void Show(Point p) { if (_Owner != null) _Tip.Show(ToolTipText ?? "", _Owner, _Owner.PointToClient(p)); }
		public void Hide() { if (_Owner != null) _Tip.Hide(_Owner); }
	}

	public class ToolTipInfo
	{
		public ToolTipInfo() { }
		public ToolTipInfo(string text) { ToolTipText = text; }
		public string ToolTipText { get; set; }
		public string ToolTipTitle { get; set; }
	}

	public interface IToolTipItem
	{
		ToolTipInfo GetToolTipInfo(Point mousePosition, UIElement element, UIElement previousToolTipElement, ToolTipInfo toolTipInfoDefault);
	}

	/// <summary>The suite's own texts: the ones a customizer set, else none (the string tables are not shipped).</summary>
	public static class Resources
	{
		public static string GetString(string name, params object[] args)
		{
			// Always returns null in this stub, even when a customizer is set, so callers get no
			// text; the real suite returns its own localized string for the name.
			return null;
		}
	}

	/// <summary>Base of the editors that a grid cell or editor control uses.</summary>
	public abstract class EmbeddableEditorBase
	{
		/// <summary>
		/// Always false in this stub, while a real editor reports true while it is in edit mode.
		/// </summary>
		public virtual bool IsInEditMode { get { return false; } }
	}

	/// <summary>An editor that shows a WinForms control in a cell.</summary>
	public class UltraControlContainerEditor : EmbeddableEditorBase
	{
		public Control RenderingControl { get; set; }
	}

	/// <summary>Colours the suite's Office look is drawn with.</summary>
	public class MicrosoftColorTable { }
}
