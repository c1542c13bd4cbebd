// Stand-in for the Infragistics WinForms suite (Infragistics.Win.UltraWinGrid): only the members this
// project calls. UltraGrid is a Control holding a DataGridView behind the Layout/Band/Column/Row/Cell objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Mimics the UltraWinGrid object model for the rest of the program. Binding reads the list's
	/// fields into band 0's columns and builds one row object per list item. It then raises
	/// InitializeLayout, creates view columns from the column settings, and raises InitializeRow
	/// for each row. Column, sort and cell objects write back through the grid: column changes via
	/// ApplyColumn, sorts via ApplySort, and values into the list items. View events are turned
	/// into the grid's own events. Only band 0 is ever shown; child bands get columns but no rows,
	/// whereas the library shows bands as a hierarchy.
	/// </summary>
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
	public enum RowSizing { Default, Fixed, Free, AutoFixed, AutoFree }
	public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
	public enum TabNavigation { NextCell, NextControl }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Deferred, Immediate }
	public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Button, Date, DateTime, Image, ImageAndText, URL, FormattedText }
	public enum UltraGridAction { EnterEditMode, ExitEditMode, NextCell, PrevCell, AppendRow, NextRow, PrevRow, FirstRowInBand, LastRowInBand, DeleteRows, ToggleCheckbox }
	public enum FixedHeaderIndicator { Default, Button, None }
	public enum SelectType { Default, None, Single, Extended, ExtendedAutoDrag, SingleAutoDrag }
	public enum HeaderClickAction { Default, Select, SortMulti }
	public enum AllowColSwapping { Default, WithinBand, WithinGroup }
	public enum AllowColMoving { Default, WithinBand, WithinGroup }
	public enum AllowColSizing { Default, None, Free }
	public enum AllowAddNew { Default, No, Yes, TemplateOnBottom }
	public enum ShowExpansionIndicator { Default, Always, Never, CheckOnDisplay }
	[Flags] public enum SummaryDisplayAreas { None = 0, Default = 1, Top = 2, Bottom = 8, GroupByRowsFooter = 64 }
	public enum ViewStyle { MultiBand, SingleBand }
	public enum ViewStyleBand { Horizontal, Vertical, OutlookGroupBy }
	public enum RefreshRow { FireInitializeRow, ReloadData }
	public enum AllowMultiCellOperation { Default = 0, None = 1, Copy = 2, Cut = 4, Paste = 8, All = 255 }
	public enum RowSelectorNumberStyle { Default, None, NoNumbers, RowIndex, ListIndex }
	public enum CreateColumnChooserButton { Default, ExcelStyle }
	public enum TableNameResolution { Default, OnCollision, Always }
	public enum RowConnectorStyle { Default, None, Dotted, Solid, Raised }
	public enum SpecialRowSeparator { Default, None, All }
	public enum RowFilterMode { Default, AllRowsInBand }
	public enum SupportDataErrorInfo { Default, None, RowsAndCells }
	public enum SummaryClickAction { Default, Nothing, SelectAllRows }
	public enum FilterOperandStyle { Default, None, Edit, Combo, DropDownList }
	public enum RowSelectorHeaderStyle { Default, None, ColumnChooserButton }
	public enum TipStyle { Default, Show, Hide }
	public enum CellDisplayStyle { Default, FormattedText, PlainText }
	public enum PerformAutoSizeMode { None, AllRowsInBand }
	public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
	public enum SummaryType { Average, Count, Custom, Maximum, Minimum, Sum }
	public enum FilterUIType { Default, HeaderIcons, FilterRow }
	public enum RowScrollAction { LineUp, LineDown, PageUp, PageDown, Top, Bottom }
	public enum GroupByMode { Default, Text, Value }
	public enum ConditionOperator { Equals, Like, Contains }

	/// <summary>The look and behaviour that bands, rows and columns take unless they say otherwise.</summary>
	public class UltraGridOverride
	{
		/// <summary>
		/// The grid reads only some of these settings: RowSizing, CellClickAction, AllowDelete,
		/// AllowUpdate, RowSelectors, SelectTypeRow, DefaultRowHeight, MinRowHeight and the cell,
		/// row, alternate-row, header and selected-row appearances. It reads them from the layout's
		/// override, except that band 0's override comes first for CellClickAction, AllowDelete and
		/// AllowUpdate. All the other settings are kept but change nothing in this stub; in the
		/// library each one affects the grid.
		/// </summary>
		public RowSizing RowSizing { get; set; }
		public AppearanceBase ActiveRowAppearance { get; set; } = new Appearance();
		public AppearanceBase HeaderAppearance { get; set; } = new Appearance();
		public CellClickAction CellClickAction { get; set; }
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public DefaultableBoolean AllowDelete { get; set; }
		public AppearanceBase RowAppearance { get; set; } = new Appearance();
		public HeaderClickAction HeaderClickAction { get; set; }
		public int MinRowHeight { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
		public ShowExpansionIndicator ExpansionIndicator { get; set; }
		public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
		public int RowSelectorWidth { get; set; }
		public AppearanceBase RowAlternateAppearance { get; set; } = new Appearance();
		public AppearanceBase RowSelectorAppearance { get; set; } = new Appearance();
		public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
		public SelectType SelectTypeRow { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public AppearanceBase ActiveCellAppearance { get; set; } = new Appearance();
		public AppearanceBase GroupByRowAppearance { get; set; } = new Appearance();
		public AppearanceBase CardAreaAppearance { get; set; } = new Appearance();
		public int CellPadding { get; set; }
		public AppearanceBase SelectedRowAppearance { get; set; } = new Appearance();
		public AllowColSwapping AllowColSwapping { get; set; }
		public AppearanceBase HotTrackRowAppearance { get; set; } = new Appearance();
		public SpecialRowSeparator SpecialRowSeparator { get; set; }
		public int SpecialRowSeparatorHeight { get; set; }
		public RowFilterMode RowFilterMode { get; set; }
		public AppearanceBase ActivationAppearance { get; set; } = new Appearance();
		public int RowSelectorPadding { get; set; }
		public SummaryDisplayAreas SummaryDisplayArea { get; set; }
		public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
		public SummaryClickAction SummaryClickAction { get; set; }
		public AppearanceBase TemplateAddRowAppearance { get; set; } = new Appearance();
		public FilterOperandStyle FilterOperandStyle { get; set; }
		public AppearanceBase FilterRowPromptAppearance { get; set; } = new Appearance();
		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
		public string TemplateAddRowPrompt { get; set; }
		public TipStyle TipStyleCell { get; set; }
		public CellDisplayStyle CellDisplayStyle { get; set; }
		public int CellSpacing { get; set; }
		public AppearanceBase SummaryValueAppearance { get; set; } = new Appearance();
		public AppearanceBase GroupBySummaryValueAppearance { get; set; } = new Appearance();
		public int DefaultRowHeight { get; set; }
		public int RowSizingAutoMaxLines { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public DefaultableBoolean WrapHeaderText { get; set; }
		public DefaultableBoolean ActiveAppearancesEnabled { get; set; }
		public AppearanceBase CardLabelAppearance { get; set; } = new Appearance();
		public AppearanceBase FilterRowAppearance { get; set; } = new Appearance();
		public FilterUIType FilterUIType { get; set; }
	}

	public class GroupByBox
	{
		public bool Hidden { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase PromptAppearance { get; set; } = new Appearance();
		public AppearanceBase BandLabelAppearance { get; set; } = new Appearance();
		public string Prompt { get; set; }
	}

	public class ColScrollRegion
	{
		public int Width { get; set; }
		public int Extent { get { return Width; } set { Width = value; } }
	}

	public class ColScrollRegionsCollection : List<ColScrollRegion>
	{
		public ColScrollRegion Add() { var r = new ColScrollRegion(); base.Add(r); return r; }
		public ColScrollRegion AddNonSplittable(AppearanceBase appearance, int width, bool x) { var r = new ColScrollRegion { Width = width }; base.Add(r); return r; }
	}

	public class RowScrollRegion
	{
		readonly UltraGrid _Grid;
		internal RowScrollRegion(UltraGrid grid) { _Grid = grid; }
		DataGridView View { get { return _Grid.View; } }
		public UltraGridRow FirstRow
		{
			get { return View.FirstDisplayedScrollingRowIndex < 0 ? null : _Grid.Rows.ByView(View.FirstDisplayedScrollingRowIndex); }
			set { if (value != null && value.ViewIndex >= 0) View.FirstDisplayedScrollingRowIndex = value.ViewIndex; }
		}
		public UltraGridRow FirstVisibleRow { get { return FirstRow; } set { FirstRow = value; } }
		public UltraGridRow LastRow
		{
			get
			{
				int first = View.FirstDisplayedScrollingRowIndex;
				if (first < 0) return null;
				return _Grid.Rows.ByView(Math.Min(View.Rows.Count - 1, first + Math.Max(0, View.DisplayedRowCount(false) - 1)));
			}
		}
		public void Scroll(RowScrollAction action)
		{
			int first = View.FirstDisplayedScrollingRowIndex;
			if (first < 0) return;
			int page = Math.Max(1, View.DisplayedRowCount(false));
			int to = action == RowScrollAction.LineUp ? first - 1 : action == RowScrollAction.LineDown ? first + 1 : action == RowScrollAction.PageUp ? first - page
				: action == RowScrollAction.PageDown ? first + page : action == RowScrollAction.Top ? 0 : View.Rows.Count - 1;
			View.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(View.Rows.Count - 1, to));
		}
	}

	/// <summary>The layout of a grid: its bands, the override and the value lists.</summary>
	public class UltraGridLayout
	{
		internal UltraGridLayout(UltraGridBase grid) { Grid = grid; Bands = new BandsCollection(this); UIElement = new UIElement(); }
		public UltraGridBase Grid { get; }
		public BandsCollection Bands { get; }
		public BandsCollection BandsSerializer { get { return Bands; } }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
		public ScrollStyle ScrollStyle { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public int MaxRowScrollRegions { get; set; }
		public int MaxColScrollRegions { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public bool AutoFitColumns { get { return AutoFitStyle != AutoFitStyle.None; } set { AutoFitStyle = value ? AutoFitStyle.ResizeAllColumns : AutoFitStyle.None; } }
		public TabNavigation TabNavigation { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public UIElement UIElement { get; }
		public AppearanceBase CaptionAppearance { get; set; } = new Appearance();
		public AppearanceBase ReadOnlyLayoutAppearance { get; } = new Appearance();
		public ViewStyle ViewStyle { get; set; }
		public bool UseFixedHeaders { get; set; }
		public TableNameResolution TableNameResolution { get; set; }
		public AllowColSwapping AllowColSwapping { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public RowConnectorStyle RowConnectorStyle { get; set; }
		public RowsCollection Rows { get { return (Grid as UltraGrid)?.Rows; } }
		public Color SelectionOverlayColor { get; set; }
		public Color SelectionOverlayBorderColor { get; set; }
		public bool ReadOnly { get; set; }
		public string TableNameText { get; set; }
		public PerformAutoSizeMode PerformAutoSizeMode { get; set; }
		public int InterBandSpacing { get; set; }
		public void BeginUpdate() { (Grid as UltraGrid)?.BeginUpdate(); }
		public void EndUpdate() { (Grid as UltraGrid)?.EndUpdate(); }
	}

	public class BandsCollection : IEnumerable<UltraGridBand>
	{
		readonly UltraGridLayout _Layout;
		readonly List<UltraGridBand> _Bands = new List<UltraGridBand>();
		internal BandsCollection(UltraGridLayout layout) { _Layout = layout; }
		public int Count { get { return _Bands.Count; } }
		/// <summary>The band at an index; bands not bound yet are made empty, so layouts can be set up before the data comes.</summary>
		public UltraGridBand this[int index]
		{
			get
			{
				while (_Bands.Count <= index) Add(new UltraGridBand("", _Bands.Count - 1));
				return _Bands[index];
			}
		}
		public UltraGridBand this[string key] { get { return _Bands.Find(b => b.Key == key); } }
		public void Add(UltraGridBand band) { band.Layout = _Layout; band.Index = _Bands.Count; _Bands.Add(band); }
		public IEnumerator<UltraGridBand> GetEnumerator() { return _Bands.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Bands.GetEnumerator(); }
	}

	public class BandHeader
	{
		public string Caption { get; set; }
		public int VisiblePosition { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
	}

	public class UltraGridGroup
	{
		public string Key { get; set; }
		public BandHeader Header { get; } = new BandHeader();
	}
	public class GroupsCollection : List<UltraGridGroup>
	{
		public UltraGridGroup this[string key] { get { return Find(g => g.Key == key); } }
		public UltraGridGroup Add(string key) { var g = new UltraGridGroup { Key = key }; base.Add(g); return g; }
	}

	public class ColumnFiltersCollection
	{
		/// <summary>
		/// Does nothing in this stub, whereas the library removes every filter condition from the
		/// band's columns.
		/// </summary>
		public void ClearAllFilters() { }
	}

	public class UltraGridBand
	{
		public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection(this); SortedColumns = new SortedColumnsCollection(this); }
		public string Key { get; set; }
		public UltraGridLayout Layout { get; internal set; }
		public int Index { get; internal set; }
		public ColumnsCollection Columns { get; }
		public SortedColumnsCollection SortedColumns { get; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public bool ColHeadersVisible { get; set; } = true;
		public bool HeaderVisible { get; set; }
		public BandHeader Header { get; } = new BandHeader();
		public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
		public bool HasSummaries { get { return Summaries.Count > 0; } }
		public ColumnFiltersCollection ColumnFilters { get; } = new ColumnFiltersCollection();
		public GroupsCollection Groups { get; } = new GroupsCollection();
		public bool CardView { get; set; }
		public bool HiddenByDefault { get; set; }
		/// <summary>Appends a new item to the bound list and gives its row.</summary>
		public UltraGridRow AddNew()
		{
			var grid = Layout?.Grid as UltraGrid;
			return grid?.AddNewRow();
		}
	}

	public class ColumnHeader
	{
		readonly UltraGridColumn _Column;
		string _Caption;
		int _VisiblePosition;
		internal ColumnHeader(UltraGridColumn column) { _Column = column; }
		public UltraGridColumn Column { get { return _Column; } }
		public string Key { get { return _Column.Key; } }
		public string Caption { get { return _Caption ?? _Column.Key; } set { _Caption = value; _Column.Changed(); } }
		public int VisiblePosition { get { return _VisiblePosition; } set { _VisiblePosition = value; _Column.Changed(); } }
		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
		public string ToolTipText { get; set; }
		public ColScrollRegion ExclusiveColScrollRegion { get; set; }
		public object Image { get; set; }
		public AppearanceBase Appearance { get; set; } = new Appearance();
	}

	public class UltraGridColumn
	{
		bool _Hidden;
		int _Width = 100;
		Activation _CellActivation;
		string _Format;
		public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
		internal PropertyDescriptor Property;
		internal DataGridViewColumn ViewColumn;
		public string Key { get; }
		public UltraGridBand Band { get; internal set; }
		public ColumnHeader Header { get; }
		internal bool IsBound { get { return Property != null; } }
		public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
		public bool Hidden { get { return _Hidden; } set { _Hidden = value; Changed(); } }
		public int Width { get { return _Width; } set { _Width = value; Changed(); } }
		public Activation CellActivation { get { return _CellActivation; } set { _CellActivation = value; Changed(); } }
		public string Format { get { return _Format; } set { _Format = value; Changed(); } }
		public int MinWidth { get; set; }
		public int MaxWidth { get; set; }
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public ValueList ValueList { get; set; }
		public object DefaultCellValue { get; set; }
		/// <summary>
		/// Setting this only records the indicator, whereas in the library assigning a column's
		/// SortIndicator sorts by that column. Here the list is sorted only through
		/// SortedColumns.Add or Clear, or by the view's own header sort.
		/// </summary>
		public SortIndicator SortIndicator { get; set; }
		public SortIndicator SortDirection { get { return SortIndicator; } set { SortIndicator = value; } }
		public ColumnStyle Style { get; set; }
		public string ToolTipText { get; set; }
		Type _DataType;
		public Type DataType { get { return _DataType ?? Property?.PropertyType ?? typeof(string); } set { _DataType = value; } }
		public DefaultableBoolean CellMultiLine { get; set; }
		public string NullText { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public int MaxLength { get; set; }
		public EmbeddableEditorBase Editor { get; set; }
		public bool IsReadOnly { get { return Property != null && Property.IsReadOnly; } }
		public IFormatProvider FormatInfo { get; set; }
		public bool AutoPreviewEnabled { get; set; }
		public string MaskInput { get; set; }
		public char PromptChar { get; set; }
		public IComparer SortComparer { get; set; }
		public object ValueBasedAppearance { get; set; }
		public bool TabStop { get; set; } = true;
		public void SetValueList(ValueList valueList) { ValueList = valueList; }
		public void SetValue(UltraGridRow row, object value) { row.Cells[this].Value = value; }
		public bool Wrap { get { return CellMultiLine == DefaultableBoolean.True; } set { CellMultiLine = value ? DefaultableBoolean.True : DefaultableBoolean.False; Changed(); } }
		/// <summary>The left edge of the column: the widths of the shown columns before it.</summary>
		public int FirstLayoutPosition
		{
			get { return Band == null ? 0 : Band.Columns.Where(c => !c.Hidden && c.Header.VisiblePosition < Header.VisiblePosition).Sum(c => c.Width); }
		}
		internal void Changed() { (Band?.Layout?.Grid as UltraGrid)?.ApplyColumn(this); }
		public override string ToString() { return Key; }
	}

	public class ColumnsCollection : IEnumerable<UltraGridColumn>
	{
		readonly UltraGridBand _Band;
		readonly List<UltraGridColumn> _Columns = new List<UltraGridColumn>();
		internal ColumnsCollection(UltraGridBand band) { _Band = band; }
		public int Count { get { return _Columns.Count; } }
		public UltraGridColumn this[int index] { get { return _Columns[index]; } }
		public UltraGridColumn this[string key]
		{
			get
			{
				var c = Get(key);
				if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key));
				return c;
			}
		}
		public UltraGridColumn this[UltraGridColumn column] { get { return column; } }
		public UltraGridColumn Get(string key) { return _Columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
		public bool Exists(string key) { return Get(key) != null; }
		public int IndexOf(UltraGridColumn column) { return _Columns.IndexOf(column); }
		public int IndexOf(string key) { return _Columns.IndexOf(Get(key)); }
		public UltraGridColumn Add(string key) { return Add(key, key); }
		public UltraGridColumn Add(string key, string caption)
		{
			var c = Get(key);
			if (c == null) { c = new UltraGridColumn(key) { Band = _Band }; _Columns.Add(c); }
			if (caption != null) c.Header.Caption = caption;
			(_Band.Layout?.Grid as UltraGrid)?.ApplyLayoutLater();
			return c;
		}
		public void AddRange(object[] columns)
		{
			foreach (object o in columns)
			{
				var c = o as UltraGridColumn ?? new UltraGridColumn(o.ToString());
				if (Get(c.Key) == null) { c.Band = _Band; _Columns.Add(c); }
			}
		}
		public void Remove(UltraGridColumn column) { _Columns.Remove(column); }
		internal void Bind(PropertyDescriptorCollection props)
		{
			foreach (var c in _Columns) c.Property = null;
			foreach (PropertyDescriptor p in props)
			{
				if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
				var c = Get(p.Name);
				if (c == null) { c = new UltraGridColumn(p.Name) { Band = _Band }; _Columns.Add(c); }
				c.Property = p;
			}
		}
		public IEnumerator<UltraGridColumn> GetEnumerator() { return _Columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Columns.GetEnumerator(); }
	}

	public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
	{
		readonly UltraGridBand _Band;
		readonly List<UltraGridColumn> _Columns = new List<UltraGridColumn>();
		internal SortedColumnsCollection(UltraGridBand band) { _Band = band; }
		public int Count { get { return _Columns.Count; } }
		public UltraGridColumn this[int index] { get { return _Columns[index]; } }
		public UltraGridColumn this[string key] { get { return _Columns.Find(c => c.Key == key); } }
		public bool Exists(string key) { return this[key] != null; }
		public int Add(string key, bool descending) { return Add(_Band.Columns[key], descending, false); }
		public int Add(string key, bool descending, bool groupBy) { return Add(_Band.Columns[key], descending, groupBy); }
		public int Add(UltraGridColumn column, bool descending) { return Add(column, descending, false); }
		/// <summary>Sorts the bound list by this column after the ones already sorted.</summary>
		public int Add(UltraGridColumn column, bool descending, bool groupBy)
		{
			_Columns.Remove(column);
			column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
			_Columns.Add(column);
			(_Band.Layout?.Grid as UltraGrid)?.ApplySort(this);
			return _Columns.Count - 1;
		}
		public void Clear()
		{
			foreach (var c in _Columns) c.SortIndicator = SortIndicator.None;
			_Columns.Clear();
			(_Band.Layout?.Grid as UltraGrid)?.ApplySort(this);
		}
		public IEnumerator<UltraGridColumn> GetEnumerator() { return _Columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _Columns.GetEnumerator(); }
	}

	public class SummarySettings
	{
		public string Key { get; set; }
		public SummaryType SummaryType { get; set; }
		public UltraGridColumn SourceColumn { get; set; }
		public string DisplayFormat { get; set; }
		public AppearanceBase Appearance { get; } = new Appearance();
		public SummaryPosition SummaryPosition { get; set; }
	}

	public class SummarySettingsCollection : List<SummarySettings>
	{
		public SummarySettings Add(SummaryType type, UltraGridColumn column) { return Add(null, type, column); }
		public SummarySettings Add(string key, SummaryType type, UltraGridColumn column)
		{
			var s = new SummarySettings { Key = key, SummaryType = type, SourceColumn = column };
			base.Add(s);
			return s;
		}
		/// <summary>
		/// The calculator and the position column are ignored, and this stub never computes or
		/// shows a summary value; the library runs the custom calculator for a Custom summary and
		/// shows the results in the summary area.
		/// </summary>
		public SummarySettings Add(string key, SummaryType type, ICustomSummaryCalculator calculator, UltraGridColumn column, SummaryPosition position, UltraGridColumn positionColumn)
		{
			var s = Add(key, type, column);
			s.SummaryPosition = position;
			return s;
		}
		public void Remove(string key) { RemoveAll(s => s.Key == key); }
	}

	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	/// <summary>A row of the grid: one item of the bound list.</summary>
	public class UltraGridRow
	{
		readonly UltraGrid _Grid;
		internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>();
		internal readonly Dictionary<string, UltraGridCell> CellObjects = new Dictionary<string, UltraGridCell>();
		bool _Hidden, _Selected;
		internal UltraGridRow(UltraGrid grid, object listObject, UltraGridBand band) { _Grid = grid; ListObject = listObject; Band = band; Cells = new CellsCollection(this); }
		public object ListObject { get; }
		public UltraGridBand Band { get; }
		public CellsCollection Cells { get; }
		public UltraGrid Grid { get { return _Grid; } }
		/// <summary>
		/// Always null in this stub, just as HasChild and the Is… flags below give fixed answers,
		/// because only flat band 0 rows exist; in the library a row of a child band gives its
		/// parent row.
		/// </summary>
		public UltraGridRow ParentRow { get { return null; } }
		public RowsCollection ParentCollection { get { return _Grid.Rows; } }
		public int Index { get; internal set; }
		public int ListIndex { get { return Index; } }
		internal int ViewIndex { get { return Index < _Grid.View.Rows.Count ? Index : -1; } }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public AppearanceBase CellAppearance { get; set; } = new Appearance();
		public Activation Activation { get; set; }
		public int Height { get { return ViewIndex < 0 ? 0 : _Grid.View.Rows[ViewIndex].Height; } set { if (ViewIndex >= 0) _Grid.View.Rows[ViewIndex].Height = Math.Max(2, value); } }
		public string Description { get; set; }
		public bool IsGroupByRow { get { return false; } }
		public bool IsAddRow { get { return false; } }
		public bool IsDataRow { get { return true; } }
		public bool IsFilteredOut { get { return false; } }
		public bool Hidden
		{
			get { return _Hidden; }
			set
			{
				_Hidden = value;
				if (ViewIndex < 0) return;
				try { _Grid.View.Rows[ViewIndex].Visible = !value; } catch (InvalidOperationException) { }
			}
		}
		public bool Selected
		{
			get { return ViewIndex >= 0 ? _Grid.View.Rows[ViewIndex].Selected || _Selected : _Selected; }
			set { _Selected = value; if (value) _Grid.SelectRow?.Invoke(this); if (ViewIndex >= 0) _Grid.View.Rows[ViewIndex].Selected = value; }
		}
		public bool HasChild(bool includeHidden) { return false; }
		public bool IsNullRowInGridView { get; set; }
		/// <summary>Moves the row's item to another place of a list the grid may reorder (not a DataView).</summary>
		public void MoveToPosition(RowsCollection rows, int index, bool x)
		{
			var list = _Grid.List;
			if (list == null || list.IsFixedSize || list.IsReadOnly || list is System.Data.DataView) return;
			list.Remove(ListObject);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), ListObject);
		}
		public void Activate() { _Grid.ActiveRow = this; }
		/// <summary>The row is the grid's active row; setting true activates it, false leaves no active row.</summary>
		public bool Activated { get { return _Grid.ActiveRow == this; } set { if (value) Activate(); else if (Activated) _Grid.ActiveRow = null; } }
		/// <summary>Removes the item from the bound list.</summary>
		public bool Delete(bool displayPrompt)
		{
			if (displayPrompt && MessageBox.Show(_Grid.FindForm(), "", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return false;
			if (ListObject is System.Data.DataRowView d) d.Delete();
			else if (_Grid.List != null && !_Grid.List.IsReadOnly && !_Grid.List.IsFixedSize) _Grid.List.Remove(ListObject);
			else return false;
			return true;
		}
		public bool Delete() { return Delete(false); }
		/// <summary>Ends the edit of the row's item.</summary>
		public bool Update()
		{
			_Grid.View.EndEdit();
			(ListObject as IEditableObject)?.EndEdit();
			return true;
		}
		public void Refresh() { if (ViewIndex >= 0) _Grid.View.InvalidateRow(ViewIndex); }
		public void Refresh(RefreshRow action) { if (action == RefreshRow.FireInitializeRow) _Grid.FireInitializeRow(this, true); Refresh(); }
	}

	public class UltraGridGroupByRow : UltraGridRow
	{
		internal UltraGridGroupByRow(UltraGrid grid, UltraGridBand band) : base(grid, null, band) { Rows = new RowsCollection(grid); }
		public RowsCollection Rows { get; }
		public object Value { get; set; }
	}

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		readonly UltraGridRow _Row;
		internal CellsCollection(UltraGridRow row) { _Row = row; }
		public int Count { get { return _Row.Band.Columns.Count; } }
		public UltraGridCell this[string key] { get { return this[_Row.Band.Columns[key]]; } }
		public UltraGridCell this[int index] { get { return this[_Row.Band.Columns[index]]; } }
		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				if (!_Row.CellObjects.TryGetValue(column.Key, out var c)) _Row.CellObjects[column.Key] = c = new UltraGridCell(_Row, column);
				return c;
			}
		}
		public bool Exists(string key) { return _Row.Band.Columns.Exists(key); }
		public IEnumerator<UltraGridCell> GetEnumerator() { foreach (var c in _Row.Band.Columns) yield return this[c]; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A cell: reads and writes the field of the row's item, or a value kept for an unbound column.</summary>
	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		public UltraGridBand Band { get { return Row.Band; } }
		public AppearanceBase Appearance { get; set; } = new Appearance();
		public Activation Activation { get; set; }
		public object Tag { get; set; }
		public object Value
		{
			get
			{
				if (Column.Property != null && Row.ListObject != null) return Column.Property.GetValue(Row.ListObject);
				return Row.Unbound.TryGetValue(Column.Key, out var v) ? v : Column.DefaultCellValue;
			}
			set
			{
				if (Column.Property != null && Row.ListObject != null)
				{
					object v = value;
					if (v != null && !(v is DBNull) && !Column.Property.PropertyType.IsInstanceOfType(v))
					{
						var t = Nullable.GetUnderlyingType(Column.Property.PropertyType) ?? Column.Property.PropertyType;
						if (v is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) v = Convert.ChangeType(v, t);
					}
					Column.Property.SetValue(Row.ListObject, v);
				}
				else Row.Unbound[Column.Key] = value;
				Row.Refresh();
			}
		}
		/// <summary>The value as shown: the value list text or the formatted value.</summary>
		public string Text
		{
			get
			{
				var v = Value;
				if (v == null || v is DBNull) return "";
				if (Column.ValueList != null) return Column.ValueList.GetText(v) ?? v.ToString();
				if (!string.IsNullOrEmpty(Column.Format) && v is IFormattable f) return f.ToString(Column.Format, Column.FormatInfo);
				return v.ToString();
			}
		}
		public bool IsInEditMode { get { return Row.Grid.View.IsCurrentCellInEditMode && Row.Grid.ActiveCell == this; } }
		/// <summary>The editor the cell is shown with: its column's.</summary>
		public EmbeddableEditorBase Editor { get { return Column.Editor; } }
		public void Activate() { Row.Grid.ActiveCell = this; }
		/// <summary>The cell is the grid's active cell; setting true activates it, false leaves no active cell.</summary>
		public bool Activated { get { return Row.Grid.ActiveCell == this; } set { if (value) Activate(); else if (Activated) Row.Grid.ActiveCell = null; } }
	}

	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		readonly UltraGrid _Grid;
		internal List<UltraGridRow> Items = new List<UltraGridRow>();
		internal RowsCollection(UltraGrid grid) { _Grid = grid; }
		public int Count { get { return Items.Count; } }
		public UltraGridRow this[int index] { get { return Items[index]; } }
		internal UltraGridRow ByView(int viewIndex) { return viewIndex >= 0 && viewIndex < Items.Count ? Items[viewIndex] : null; }
		public UltraGridRow[] All { get { return Items.ToArray(); } }
		public void Refresh(RefreshRow action)
		{
			if (action == RefreshRow.ReloadData)
			{
				foreach (var r in _Grid.ReloadRows()) _Grid.FireInitializeRow(r, false);
				// A list without change notification shows its new items once the view's binding reads it again.
				if (_Grid.View.DataSource != null) (_Grid.View.BindingContext?[_Grid.View.DataSource] as CurrencyManager)?.Refresh();
			}
			else if (action == RefreshRow.FireInitializeRow) foreach (var r in Items.ToArray()) _Grid.FireInitializeRow(r, true);
			_Grid.View.Invalidate();
		}
		/// <summary>
		/// Both do nothing in this stub, whereas the library collapses or expands rows that have
		/// child rows or group-by rows.
		/// </summary>
		public void CollapseAll(bool recursive) { }
		public void ExpandAll(bool recursive) { }
		public IEnumerator<UltraGridRow> GetEnumerator() { return Items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Items.GetEnumerator(); }
	}

	public class SelectedRowsCollection : IEnumerable<UltraGridRow>
	{
		readonly UltraGrid _Grid;
		internal SelectedRowsCollection(UltraGrid grid) { _Grid = grid; }
		List<UltraGridRow> Current()
		{
			var v = _Grid.View;
			var idx = new SortedSet<int>();
			foreach (DataGridViewRow r in v.SelectedRows) idx.Add(r.Index);
			if (v.SelectionMode != DataGridViewSelectionMode.FullRowSelect)
				foreach (DataGridViewCell c in v.SelectedCells) if (c.RowIndex >= 0) idx.Add(c.RowIndex);
			return idx.Select(i => _Grid.Rows.ByView(i)).Where(r => r != null).ToList();
		}
		public int Count { get { return Current().Count; } }
		public UltraGridRow this[int index] { get { return Current()[index]; } }
		public void Clear() { _Grid.View.ClearSelection(); }
		public void Add(UltraGridRow row) { row.Selected = true; }
		public void AddRange(UltraGridRow[] rows) { foreach (var r in rows) r.Selected = true; }
		public void Remove(UltraGridRow row) { row.Selected = false; }
		public bool Contains(UltraGridRow row) { return Current().Contains(row); }
		public UltraGridRow[] All { get { return Current().ToArray(); } }
		public IEnumerator<UltraGridRow> GetEnumerator() { return Current().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SelectedCellsCollection
	{
		readonly UltraGrid _Grid;
		internal SelectedCellsCollection(UltraGrid grid) { _Grid = grid; }
		public int Count { get { return _Grid.View.SelectedCells.Count; } }
		public void Clear() { _Grid.View.ClearSelection(); }
	}

	public class Selected
	{
		internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); Cells = new SelectedCellsCollection(grid); }
		public SelectedRowsCollection Rows { get; }
		public SelectedCellsCollection Cells { get; }
	}

	// ---- event arguments ----
	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; }
		public UltraGridBase Grid { get { return Layout.Grid; } }
	}
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public class InitializeRowEventArgs : EventArgs
	{
		/// <summary>
		/// reInitialize is dropped. The library's arguments expose it as ReInitialize, so handlers
		/// here cannot tell a first initialization from a repeated one.
		/// </summary>
		public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public class InitializeGroupByRowEventArgs : EventArgs
	{
		public InitializeGroupByRowEventArgs(UltraGridGroupByRow row) { Row = row; }
		public UltraGridGroupByRow Row { get; }
	}
	public delegate void InitializeGroupByRowEventHandler(object sender, InitializeGroupByRowEventArgs e);
	public class InitializeRowsCollectionEventArgs : EventArgs
	{
		public InitializeRowsCollectionEventArgs(RowsCollection rows) { Rows = rows; }
		public RowsCollection Rows { get; }
	}
	public delegate void InitializeRowsCollectionEventHandler(object sender, InitializeRowsCollectionEventArgs e);
	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
	public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
	public class DoubleClickCellEventArgs : CellEventArgs { public DoubleClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
	public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
	public class DoubleClickHeaderEventArgs : EventArgs
	{
		public DoubleClickHeaderEventArgs(ColumnHeader header) { Header = header; }
		public ColumnHeader Header { get; }
	}
	public class RowEventArgs : EventArgs
	{
		public RowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void RowEventHandler(object sender, RowEventArgs e);
	public class CancelableRowEventArgs : CancelEventArgs
	{
		public CancelableRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
	public class BeforeRowInsertEventArgs : CancelEventArgs
	{
		public BeforeRowInsertEventArgs(UltraGridBand band) { Band = band; }
		public UltraGridBand Band { get; }
	}
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
		public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg) { Rows = rows; DisplayPromptMsg = displayPromptMsg; }
		public UltraGridRow[] Rows { get; }
		public bool DisplayPromptMsg { get; set; }
	}
	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
	public class AfterSelectChangeEventArgs : EventArgs
	{
		public AfterSelectChangeEventArgs(Type type) { Type = type; }
		public Type Type { get; }
	}
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
	public class BeforeSelectChangeEventArgs : CancelEventArgs
	{
		public BeforeSelectChangeEventArgs(Type type) { Type = type; }
		public Type Type { get; }
	}
	public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
		public UltraGridCell Cell { get; }
		public object NewValue { get; }
	}
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	public class BeforeExitEditModeEventArgs : CancelEventArgs
	{
		public BeforeExitEditModeEventArgs() { }
	}
	public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; }
		public string ErrorText { get; set; }
		public Exception Exception { get; }
		public bool Cancel { get; set; }
	}
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
	public class CellDataErrorEventArgs : CancelEventArgs
	{
		public CellDataErrorEventArgs() { }
		public bool RaiseErrorEvent { get; set; } = true;
		public bool RestoreOriginalValue { get; set; } = true;
		public bool StayInEditMode { get; set; }
	}
	public delegate void CellDataErrorEventHandler(object sender, CellDataErrorEventArgs e);
	public class BeforeSortChangeEventArgs : CancelEventArgs
	{
		public BeforeSortChangeEventArgs(UltraGridBand band, UltraGridColumn[] sortedColumns) { Band = band; SortedColumns = sortedColumns; }
		public UltraGridBand Band { get; }
		public UltraGridColumn[] SortedColumns { get; }
	}
	public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
	public class AfterRowFilterChangedEventArgs : EventArgs
	{
		public AfterRowFilterChangedEventArgs(UltraGridColumn column) { Column = column; }
		public UltraGridColumn Column { get; }
	}
	public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
	public class FilterRowEventArgs : EventArgs
	{
		public FilterRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void FilterRowEventHandler(object sender, FilterRowEventArgs e);
	public class BeforeRowFilterDropDownEventArgs : CancelEventArgs
	{
		public BeforeRowFilterDropDownEventArgs(UltraGridColumn column, ValueList valueList) { Column = column; ValueList = valueList; }
		public UltraGridColumn Column { get; }
		public ValueList ValueList { get; }
	}
	public delegate void BeforeRowFilterDropDownEventHandler(object sender, BeforeRowFilterDropDownEventArgs e);
	public class RowSelectedEventArgs : EventArgs
	{
		public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

	// ---- UI elements the draw and creation filters look for; no element tree is built ----
	public class RowUIElement : UIElement { public UltraGridRow Row { get; set; } }
	public class RowCellAreaUIElement : UIElement { public UltraGridRow Row { get; set; } }
	public class CellUIElement : UIElement { public UltraGridCell Cell { get; set; } public UltraGridColumn Column { get; set; } public UltraGridRow Row { get; set; } }
	public class RowCellUIElement : CellUIElement { public string Key { get { return Column?.Key; } } }
	public class HeaderUIElement : UIElement { public ColumnHeader Header { get; set; } }
	public class SummaryRowUIElement : UIElement { public bool IsFixed { get; set; } }
	public class SummaryFooterUIElement : UIElement { }
	public class SummaryValueAreaUIElement : UIElement { }
	public class SummaryValueUIElement : UIElement { }

	public class PropertyCategories { }

	/// <summary>Base of the grid controls.</summary>
	public class UltraGridBase : Control
	{
		public UltraGridBase() { DisplayLayout = new UltraGridLayout(this); }
		public UltraGridLayout DisplayLayout { get; }
		public bool UseAppStyling { get; set; } = true;
		/// <summary>
		/// Only stored: nothing in this stub draws through the filter, while the library calls it
		/// as it paints each element.
		/// </summary>
		public IUIElementDrawFilter DrawFilter { get; set; }
	}

	/// <summary>The grid: a DataGridView showing band 0 of the bound list, driven through the layout objects.</summary>
	public class UltraGrid : UltraGridBase, ISupportInitialize
	{
		internal readonly DataGridView View;
		object _DataSource;
		string _DataMember = "";
		internal IList List;
		IBindingList _Notifying;
		bool _Binding, _LayoutPending;
		/// <summary>From the view's mouse down to its cell mouse down: an edit begun there is begun by the click itself.</summary>
		bool _ClickBeginsEdit;
		int _LastActiveRow = -1;

		public UltraGrid()
		{
			View = new DataGridView
			{
				Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
				RowHeadersWidth = 24, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect, ReadOnly = false
			};
			Rows = new RowsCollection(this);
			Selected = new Selected(this);
			ActiveRowScrollRegion = new RowScrollRegion(this);
			Controls.Add(View);
			View.CellClick += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) ClickCell?.Invoke(this, new ClickCellEventArgs(c)); };
			View.CellDoubleClick += (s, e) =>
			{
				var c = CellAt(e.RowIndex, e.ColumnIndex);
				if (c != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c));
				var r = Rows.ByView(e.RowIndex);
				if (r != null) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(r));
			};
			// Always reports UltraGridRow as the type, even when cells are what is selected; the
			// library passes the type of the items whose selection changed.
			View.SelectionChanged += (s, e) => { if (!_Binding) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow))); };
			View.CurrentCellChanged += (s, e) =>
			{
				if (_Binding) return;
				int now = View.CurrentCell == null ? -1 : View.CurrentCell.RowIndex;
				if (now != _LastActiveRow) { _LastActiveRow = now; AfterRowActivate?.Invoke(this, EventArgs.Empty); }
			};
			View.CellBeginEdit += (s, e) =>
			{
				var c = CellAt(e.RowIndex, e.ColumnIndex);
				// A click edits only where the layout's cell click action edits (EditOnEnter); elsewhere typing or F2 does.
				if (c == null || (_ClickBeginsEdit && View.EditMode != DataGridViewEditMode.EditOnEnter) || Activation(c) != UltraWinGrid.Activation.AllowEdit || EffectiveOverride(o => o.AllowUpdate) == DefaultableBoolean.False) { e.Cancel = true; return; }
				BeforeEnterEditMode?.Invoke(this, e);
			};
			View.CellValidating += (s, e) =>
			{
				if (!View.IsCurrentCellInEditMode) return;
				var c = CellAt(e.RowIndex, e.ColumnIndex);
				if (c == null) return;
				var be = new BeforeExitEditModeEventArgs();
				BeforeExitEditMode?.Invoke(this, be);
				if (be.Cancel) { e.Cancel = true; return; }
				if (!Equals(Convert.ToString(c.Text), Convert.ToString(e.FormattedValue)))
				{
					// NewValue here is the editor's formatted value (text for a text column),
					// taken before CellParsing; the library passes the value as it will be stored.
					var bu = new BeforeCellUpdateEventArgs(c, e.FormattedValue);
					BeforeCellUpdate?.Invoke(this, bu);
					if (bu.Cancel) { e.Cancel = true; View.CancelEdit(); }
				}
			};
			View.CellParsing += (s, e) =>
			{
				var c = CellAt(e.RowIndex, e.ColumnIndex);
				if (c?.Column.ValueList == null || e.Value == null) return;
				foreach (var i in c.Column.ValueList.ValueListItems)
					if (i.DisplayText == e.Value.ToString()) { e.Value = i.DataValue; e.ParsingApplied = true; return; }
			};
			View.CellValueChanged += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null && !_Binding) AfterCellUpdate?.Invoke(this, new CellEventArgs(c)); };
			View.CurrentCellDirtyStateChanged += (s, e) => { var c = ActiveCell; if (c != null && View.IsCurrentCellDirty) CellChange?.Invoke(this, new CellEventArgs(c)); };
			View.CellContentClick += (s, e) =>
			{
				var c = CellAt(e.RowIndex, e.ColumnIndex);
				if (c != null && View.Columns[e.ColumnIndex] is DataGridViewButtonColumn) ClickCellButton?.Invoke(this, new CellEventArgs(c));
			};
			View.CellFormatting += View_CellFormatting;
			View.DataError += (s, e) =>
			{
				e.ThrowException = false;
				var cde = new CellDataErrorEventArgs();
				CellDataError?.Invoke(this, cde);
				if (cde.RaiseErrorEvent) Error?.Invoke(this, new ErrorEventArgs(e.Exception?.Message, e.Exception));
				if (!cde.RestoreOriginalValue && !cde.StayInEditMode) e.Cancel = false;
			};
			View.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Delete && !View.IsCurrentCellInEditMode && EffectiveOverride(o => o.AllowDelete) == DefaultableBoolean.True) { DeleteSelectedRows(); e.Handled = true; }
				OnKeyDown(e);
			};
			View.KeyUp += (s, e) => OnKeyUp(e);
			View.KeyPress += (s, e) => OnKeyPress(e);
			View.MouseClick += (s, e) => OnMouseClick(e);
			View.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
			View.MouseDown += (s, e) => { IsMouseDown = _ClickBeginsEdit = true; OnMouseDown(e); };
			View.CellMouseDown += (s, e) => _ClickBeginsEdit = false;
			View.MouseUp += (s, e) => { IsMouseDown = _ClickBeginsEdit = false; OnMouseUp(e); };
			View.MouseMove += (s, e) => { EnterElementAt(e.Location); OnMouseMove(e); };
			View.DoubleClick += (s, e) => OnDoubleClick(e);
			View.Click += (s, e) => OnClick(e);
			View.ColumnHeaderMouseClick += (s, e) => ApplySortFromView();
			View.DragDrop += (s, e) => OnDragDrop(e);
			View.DragOver += (s, e) => { EnterElementAt(View.PointToClient(new Point(e.X, e.Y))); OnDragOver(e); };
			View.DragEnter += (s, e) => OnDragEnter(e);
			View.DragLeave += (s, e) => OnDragLeave(e);
			View.QueryContinueDrag += (s, e) => OnQueryContinueDrag(e);
		}

		public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; if (View != null) View.AllowDrop = value; } }
		protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); if (View != null) View.ContextMenuStrip = ContextMenuStrip; }

		public bool IsMouseDown { get; private set; }
		/// <summary>The element under the mouse becomes the layout's LastElementEntered; a row's element carries the row.</summary>
		void EnterElementAt(Point point)
		{
			UltraGridRow row = Rows.ByView(View.HitTest(point.X, point.Y).RowIndex);
			DisplayLayout.UIElement.LastElementEntered = new RowUIElement { Parent = DisplayLayout.UIElement, Row = row, Context = row };
		}
		internal Action<UltraGridRow> SelectRow;
		public RowsCollection Rows { get; }
		public Selected Selected { get; }
		public RowScrollRegion ActiveRowScrollRegion { get; }
		/// <summary>
		/// Only stored in this stub: leaving the control does not end an edit because of it,
		/// whereas the library exits edit mode on leaving when this is true.
		/// </summary>
		public bool ExitEditModeOnLeave { get; set; } = true;
		public CreateColumnChooserButton CreateColumnChooserButton { get; set; }
		public void BeginInit() { }
		public void EndInit() { }

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		/// <summary>
		/// This stub never raises InitializeGroupByRow, InitializeRowsCollection, BeforeRowInsert,
		/// BeforeSelectChange, BeforeRowDeactivate, BeforeCellDeactivate, AfterRowFilterChanged,
		/// FilterRow, BeforeRowFilterDropDown, MouseEnterElement or MouseLeaveElement. The library
		/// raises each of them, so handlers attached to them never run here.
		/// </summary>
		public event InitializeGroupByRowEventHandler InitializeGroupByRow;
		public event InitializeRowsCollectionEventHandler InitializeRowsCollection;
		public event ClickCellEventHandler ClickCell;
		public event DoubleClickCellEventHandler DoubleClickCell;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event CellEventHandler ClickCellButton;
		public event CellEventHandler AfterCellUpdate;
		public event CellEventHandler CellChange;
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event EventHandler AfterRowsDeleted;
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event BeforeSelectChangeEventHandler BeforeSelectChange;
		public event EventHandler AfterRowActivate;
		public event RowEventHandler BeforeRowActivate;
		public event CancelEventHandler BeforeRowDeactivate;
		public event CancelEventHandler BeforeCellDeactivate;
		public event CancelEventHandler BeforeEnterEditMode;
		public event BeforeExitEditModeEventHandler BeforeExitEditMode;
		public event RowEventHandler AfterRowInsert;
		public event BeforeSortChangeEventHandler BeforeSortChange;
		public event CellDataErrorEventHandler CellDataError;
		public event ErrorEventHandler Error;
		public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
		public event FilterRowEventHandler FilterRow;
		public event BeforeRowFilterDropDownEventHandler BeforeRowFilterDropDown;
		public event UIElementEventHandler MouseEnterElement;
		public event UIElementEventHandler MouseLeaveElement;

		// ---- binding ----
		public object DataSource { get { return _DataSource; } set { SetDataBinding(value, _DataMember); } }
		public string DataMember { get { return _DataMember; } set { SetDataBinding(_DataSource, value); } }
		public void SetDataBinding(object dataSource, string dataMember)
		{
			_DataSource = dataSource;
			_DataMember = dataMember ?? "";
			DataBind();
		}
		/// <summary>
		/// hideNewColumns is ignored. In the library, true hides any columns the data source adds
		/// that the layout did not already have.
		/// </summary>
		public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns) { SetDataBinding(dataSource, dataMember); }
		/// <summary>Reads the bound list: one column per field, one row per item; raises InitializeLayout and InitializeRow.</summary>
		public void DataBind()
		{
			_Binding = true;
			try
			{
				if (_Notifying != null) _Notifying.ListChanged -= List_ListChanged;
				View.DataSource = null;
				if (_DataSource is System.Data.DataSet set && _DataMember == "" && set.Tables.Count > 0) List = set.Tables[0].DefaultView;
				else List = _DataSource == null ? null : ListBindingHelper.GetList(_DataSource, _DataMember) as IList;
				if (List == null && _DataSource is IEnumerable en && !(_DataSource is string)) List = en.Cast<object>().ToList();
				_Notifying = List as IBindingList;
				var band = DisplayLayout.Bands[0];
				if (List != null) BindBands(band);
				ReloadRows(false);
				// Raised when the grid is bound to a data source, not when it is cleared.
				if (List != null) InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
				BuildViewColumns();
				View.DataSource = List;
				// Layout and override settings (but not column settings, which apply as they
				// change) reach the view only here, once per bind. A change made after binding
				// shows only after the next DataBind, whereas the library applies it at once.
				ApplyLayout();
				if (_Notifying != null) _Notifying.ListChanged += List_ListChanged;
			}
			finally { _Binding = false; }
			foreach (var r in Rows.Items.ToArray()) FireInitializeRow(r, false);
			SyncRowStates();
		}

		/// <summary>Band 0 takes the item fields; each child list of the items (a relation) gives the next band its columns.</summary>
		void BindBands(UltraGridBand band)
		{
			var props = ListBindingHelper.GetListItemProperties(List);
			band.Columns.Bind(props);
			int index = 1;
			foreach (PropertyDescriptor p in props)
			{
				if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])) continue;
				var child = DisplayLayout.Bands[index++];
				child.Key = p.Name;
				child.Columns.Bind(ListBindingHelper.GetListItemProperties(List, new[] { p }));
			}
		}

		void List_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				var r = Rows.ByView(e.NewIndex);
				if (r != null) FireInitializeRow(r, true);
				return;
			}
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
			var added = ReloadRows(true);
			foreach (var r in added) FireInitializeRow(r, false);
			if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < Rows.Count) AfterRowInsert?.Invoke(this, new RowEventArgs(Rows[e.NewIndex]));
			BeginInvokeIfCreated(SyncRowStates);
		}

		void BeginInvokeIfCreated(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

		/// <summary>Builds the rows again from the list, keeping the row objects of items still there; gives the new ones.</summary>
		internal List<UltraGridRow> ReloadRows(bool keep = true)
		{
			var old = new Dictionary<object, UltraGridRow>();
			if (keep) foreach (var r in Rows.Items) if (r.ListObject != null && !old.ContainsKey(r.ListObject)) old[r.ListObject] = r;
			var band = DisplayLayout.Bands[0];
			var items = new List<UltraGridRow>();
			var added = new List<UltraGridRow>();
			if (List != null)
				for (int i = 0; i < List.Count; i++)
				{
					object o = List[i];
					if (o == null || !old.TryGetValue(o, out var r)) { r = new UltraGridRow(this, o, band); added.Add(r); }
					r.Index = i;
					items.Add(r);
				}
			Rows.Items = items;
			return added;
		}

		void SyncRowStates()
		{
			foreach (var r in Rows.Items) if (r.Hidden) r.Hidden = true;
		}

		internal void FireInitializeRow(UltraGridRow row, bool reInitialize)
		{
			InitializeRow?.Invoke(this, new InitializeRowEventArgs(row, reInitialize));
		}

		internal UltraGridRow AddNewRow()
		{
			if (_Notifying != null && _Notifying.AllowNew)
			{
				object o = _Notifying.AddNew();
				(o as IEditableObject)?.EndEdit();
				int i = List.IndexOf(o);
				if (i < 0) return null;
				if (Rows.Count != List.Count) ReloadRows(true);
				var r = Rows[i];
				ActiveRow = r;
				return r;
			}
			return null;
		}

		// ---- columns of the view ----
		internal void ApplyLayoutLater()
		{
			if (_LayoutPending || _Binding || List == null) return;
			_LayoutPending = true;
			BeginInvokeIfCreated(() => { _LayoutPending = false; BuildViewColumns(); });
		}

		void BuildViewColumns()
		{
			var band = DisplayLayout.Bands[0];
			View.Columns.Clear();
			foreach (var c in band.Columns)
			{
				DataGridViewColumn vc;
				var t = Nullable.GetUnderlyingType(c.DataType) ?? c.DataType;
				if (c.Style == ColumnStyle.CheckBox || t == typeof(bool)) vc = new DataGridViewCheckBoxColumn { ThreeState = c.DataType != typeof(bool) };
				else if (typeof(Image).IsAssignableFrom(t) || t == typeof(byte[])) vc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
				else if (c.Style == ColumnStyle.Button || c.Style == ColumnStyle.EditButton) vc = new DataGridViewButtonColumn();
				else vc = new DataGridViewTextBoxColumn();
				vc.Name = c.Key;
				vc.Tag = c;
				if (c.Property != null) vc.DataPropertyName = c.Property.Name;
				c.ViewColumn = vc;
				View.Columns.Add(vc);
				ApplyColumn(c);
			}
			var ordered = band.Columns.Where(c => c.ViewColumn != null).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
			for (int i = 0; i < ordered.Count; i++) ordered[i].ViewColumn.DisplayIndex = i;
		}

		internal void ApplyColumn(UltraGridColumn c)
		{
			var vc = c.ViewColumn;
			if (vc == null || vc.DataGridView != View) { ApplyLayoutLater(); return; }
			vc.Visible = !c.Hidden;
			vc.HeaderText = c.Header.Caption;
			vc.Width = Math.Max(c.MinWidth > 0 ? c.MinWidth : 5, c.MaxWidth > 0 ? Math.Min(c.Width, c.MaxWidth) : c.Width);
			vc.ReadOnly = c.CellActivation != UltraWinGrid.Activation.AllowEdit || c.IsReadOnly;
			vc.DefaultCellStyle.Format = c.Format;
			if (c.FormatInfo != null) vc.DefaultCellStyle.FormatProvider = c.FormatInfo;
			if (c.CellMultiLine == DefaultableBoolean.True) vc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			vc.ToolTipText = c.Header.ToolTipText ?? c.ToolTipText;
			vc.SortMode = vc is DataGridViewTextBoxColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
		}

		void ApplyLayout()
		{
			var o = DisplayLayout.Override;
			var band = DisplayLayout.Bands[0];
			View.ColumnHeadersVisible = band.ColHeadersVisible;
			View.RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
			View.MultiSelect = o.SelectTypeRow != SelectType.Single && o.SelectTypeRow != SelectType.SingleAutoDrag && o.SelectTypeRow != SelectType.None;
			var click = band.Override.CellClickAction != CellClickAction.Default ? band.Override.CellClickAction : o.CellClickAction;
			View.SelectionMode = click == CellClickAction.CellSelect || click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
			View.EditMode = click == CellClickAction.Edit || click == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
			View.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn)
			{
				var last = View.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
				if (last != null) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
			View.AutoSizeRowsMode = o.RowSizing == RowSizing.AutoFree || o.RowSizing == RowSizing.AutoFixed ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
			if (o.DefaultRowHeight > 0) View.RowTemplate.Height = o.DefaultRowHeight;
			if (o.MinRowHeight > 0) View.RowTemplate.MinimumHeight = Math.Max(2, o.MinRowHeight);
			Style(View.DefaultCellStyle, o.CellAppearance, false);
			Style(View.DefaultCellStyle, o.RowAppearance, false);
			Style(View.AlternatingRowsDefaultCellStyle, o.RowAlternateAppearance, false);
			Style(View.ColumnHeadersDefaultCellStyle, o.HeaderAppearance, false);
			Style(View.DefaultCellStyle, o.SelectedRowAppearance, true);
			if (!DisplayLayout.Appearance.BackColor.IsEmpty) View.BackgroundColor = DisplayLayout.Appearance.BackColor;
			View.ReadOnly = DisplayLayout.ReadOnly;
		}

		static void Style(DataGridViewCellStyle s, AppearanceBase a, bool selection)
		{
			if (a == null) return;
			if (selection)
			{
				if (!a.BackColor.IsEmpty) s.SelectionBackColor = a.BackColor;
				if (!a.ForeColor.IsEmpty) s.SelectionForeColor = a.ForeColor;
				return;
			}
			if (!a.BackColor.IsEmpty && a.BackColorAlpha != Alpha.Transparent) s.BackColor = a.BackColor;
			if (!a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
			var f = a.FontData.Apply(s.Font ?? SystemFonts.DefaultFont);
			if (a.FontData.IsSet) s.Font = f;
		}

		void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			var c = CellAt(e.RowIndex, e.ColumnIndex);
			if (c == null) return;
			if (!c.Column.IsBound && c.Row.Unbound.TryGetValue(c.Column.Key, out var uv))
			{
				e.Value = View.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn ? c.Text : uv;
				e.FormattingApplied = true;
			}
			else if (c.Column.ValueList != null && e.Value != null && !(e.Value is DBNull))
			{
				var t = c.Column.ValueList.GetText(e.Value);
				if (t != null) { e.Value = t; e.FormattingApplied = true; }
			}
			else if ((e.Value == null || e.Value is DBNull) && c.Column.NullText != null) { e.Value = c.Column.NullText; e.FormattingApplied = true; }
			Style(e.CellStyle, c.Column.CellAppearance, false);
			Style(e.CellStyle, c.Row.Appearance, false);
			Style(e.CellStyle, c.Row.CellAppearance, false);
			Style(e.CellStyle, c.Appearance, false);
		}

		/// <summary>
		/// Used only to allow or cancel an edit: the highest enum value among cell, row and column
		/// wins, so a NoEdit column with an AllowEdit cell gives NoEdit. A Disabled cell can still
		/// become the current cell here, while the library does not let it be activated.
		/// </summary>
		Activation Activation(UltraGridCell c)
		{
			return (Activation)Math.Max((int)c.Activation, Math.Max((int)c.Row.Activation, (int)c.Column.CellActivation));
		}

		DefaultableBoolean EffectiveOverride(Func<UltraGridOverride, DefaultableBoolean> get)
		{
			var b = get(DisplayLayout.Bands[0].Override);
			return b != DefaultableBoolean.Default ? b : get(DisplayLayout.Override) == DefaultableBoolean.Default ? DefaultableBoolean.True : get(DisplayLayout.Override);
		}

		UltraGridCell CellAt(int rowIndex, int columnIndex)
		{
			if (rowIndex < 0 || columnIndex < 0 || columnIndex >= View.Columns.Count) return null;
			var r = Rows.ByView(rowIndex);
			var col = View.Columns[columnIndex].Tag as UltraGridColumn;
			return r == null || col == null ? null : r.Cells[col];
		}

		// ---- sorting ----
		internal void ApplySort(SortedColumnsCollection sorted)
		{
			if (!(List is IBindingList bl) || !bl.SupportsSorting) return;
			var props = ListBindingHelper.GetListItemProperties(List);
			var cols = sorted.Where(c => c.Property != null).ToList();
			var bse = new BeforeSortChangeEventArgs(DisplayLayout.Bands[0], cols.ToArray());
			BeforeSortChange?.Invoke(this, bse);
			if (bse.Cancel) return;
			if (cols.Count == 0) { bl.RemoveSort(); return; }
			if (cols.Count > 1 && List is IBindingListView blv && blv.SupportsAdvancedSorting)
				blv.ApplySort(new ListSortDescriptionCollection(cols.Select(c => new ListSortDescription(props[c.Property.Name], c.SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending)).ToArray()));
			else
				bl.ApplySort(props[cols[0].Property.Name], cols[0].SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
		}

		void ApplySortFromView()
		{
			var col = View.SortedColumn?.Tag as UltraGridColumn;
			if (col == null) return;
			foreach (var c in DisplayLayout.Bands[0].Columns) c.SortIndicator = c == col ? (View.SortOrder == SortOrder.Descending ? SortIndicator.Descending : SortIndicator.Ascending) : SortIndicator.None;
		}

		// ---- active row and cell ----
		public UltraGridRow ActiveRow
		{
			get { return View.CurrentCell == null ? null : Rows.ByView(View.CurrentCell.RowIndex); }
			set
			{
				if (value == null) { View.CurrentCell = null; return; }
				if (value.ViewIndex < 0) return;
				var r = View.Rows[value.ViewIndex];
				DataGridViewCell cell = null;
				foreach (DataGridViewCell c in r.Cells) if (c.Visible) { cell = c; break; }
				if (cell != null && r.Visible)
				{
					BeforeRowActivate?.Invoke(this, new RowEventArgs(value));
					View.CurrentCell = cell;
				}
			}
		}
		public UltraGridCell ActiveCell
		{
			get { return View.CurrentCell == null ? null : CellAt(View.CurrentCell.RowIndex, View.CurrentCell.ColumnIndex); }
			set
			{
				if (value == null) { View.CurrentCell = null; return; }
				var vc = value.Column.ViewColumn;
				if (vc != null && value.Row.ViewIndex >= 0 && vc.Visible) View.CurrentCell = View.Rows[value.Row.ViewIndex].Cells[vc.Index];
			}
		}

		// ---- actions ----
		public bool PerformAction(UltraGridAction action) { return PerformAction(action, false, false); }
		public bool PerformAction(UltraGridAction action, bool shift, bool control)
		{
			switch (action)
			{
				case UltraGridAction.EnterEditMode: return View.BeginEdit(true);
				case UltraGridAction.ExitEditMode: return View.EndEdit();
				case UltraGridAction.AppendRow: return AddNewRow() != null;
				case UltraGridAction.DeleteRows: return DeleteSelectedRows();
				case UltraGridAction.NextRow: return Goto(1);
				case UltraGridAction.PrevRow: return Goto(-1);
				case UltraGridAction.FirstRowInBand: return Rows.Count > 0 && Set(Rows[0]);
				case UltraGridAction.LastRowInBand: return Rows.Count > 0 && Set(Rows[Rows.Count - 1]);
				case UltraGridAction.NextCell:
				case UltraGridAction.PrevCell:
					if (View.CurrentCell == null) return false;
					int step = action == UltraGridAction.NextCell ? 1 : -1;
					var cur = View.CurrentCell;
					for (int ci = cur.ColumnIndex + step; ci >= 0 && ci < View.Columns.Count; ci += step)
						if (View.Columns[ci].Visible) { View.CurrentCell = View.Rows[cur.RowIndex].Cells[ci]; return true; }
					return Goto(step);
				case UltraGridAction.ToggleCheckbox:
					var ac = ActiveCell;
					if (ac == null || !(ac.Value is bool b)) return false;
					ac.Value = !b;
					return true;
			}
			return false;
		}
		bool Goto(int step)
		{
			var r = ActiveRow;
			int i = (r == null ? -1 : r.Index) + step;
			return i >= 0 && i < Rows.Count && Set(Rows[i]);
		}
		bool Set(UltraGridRow r) { ActiveRow = r; return ActiveRow == r; }

		/// <summary>Asks BeforeRowsDeleted, then removes the selected rows' items from the list.</summary>
		public bool DeleteSelectedRows() { return DeleteSelectedRows(true); }
		public bool DeleteSelectedRows(bool displayPrompt)
		{
			var rows = Selected.Rows.All;
			if (rows.Length == 0 && ActiveRow != null) rows = new[] { ActiveRow };
			if (rows.Length == 0) return false;
			var e = new BeforeRowsDeletedEventArgs(rows, displayPrompt);
			BeforeRowsDeleted?.Invoke(this, e);
			if (e.Cancel) return false;
			if (e.DisplayPromptMsg && MessageBox.Show(FindForm(), "", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return false;
			foreach (var r in rows) r.Delete(false);
			AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
			return true;
		}

		/// <summary>Ends the edit of the current cell and writes it into the list.</summary>
		public void UpdateData()
		{
			View.EndEdit();
			if (View.DataSource != null && View.BindingContext != null && View.BindingContext[View.DataSource] is CurrencyManager cm) cm.EndCurrentEdit();
		}
		public void BeginUpdate() { View.SuspendLayout(); }
		public void EndUpdate() { View.ResumeLayout(); View.Invalidate(); }
		public override void Refresh() { base.Refresh(); View.Invalidate(); }
	}

	/// <summary>A drop down of the rows of a bound list; the rows are kept by a grid that is not shown.</summary>
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		/// <summary>
		/// The library's UltraCombo drops down a multi-column grid of the rows. This stub is a
		/// plain ComboBox, and the hidden grid only supplies the rows, the layout and row events,
		/// and the row selection.
		/// </summary>
		readonly UltraGrid _Rows = new UltraGrid();
		public UltraCombo()
		{
			_Rows.InitializeLayout += (s, e) => InitializeLayout?.Invoke(this, e);
			_Rows.InitializeRow += (s, e) => InitializeRow?.Invoke(this, e);
			_Rows.SelectRow = r => SelectedIndex = r.Index;
		}
		public UltraGridLayout DisplayLayout { get { return _Rows.DisplayLayout; } }
		public bool IsInEditMode { get { return Focused; } }
		public RowsCollection Rows { get { return _Rows.Rows; } }
		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event RowSelectedEventHandler RowSelected;
		public event CancelEventHandler BeforeDropDown;
		public void BeginInit() { }
		public void EndInit() { }
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			_Rows.DataSource = DataSource;
		}
		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RowSelected?.Invoke(this, new RowSelectedEventArgs(Rows.ByView(SelectedIndex))); }
		protected override void OnDropDown(EventArgs e) { BeforeDropDown?.Invoke(this, new CancelEventArgs()); base.OnDropDown(e); }
		protected override void Dispose(bool disposing) { if (disposing) _Rows.Dispose(); base.Dispose(disposing); }
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	/// <summary>Writes the visible columns and rows of a grid as a spreadsheet (SpreadsheetML, which Excel opens).</summary>
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter() { }
		public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
		/// <summary>
		/// Writes SpreadsheetML XML for band 0 only, with no appearances. The library writes a real
		/// Excel workbook and can include child bands and formatting.
		/// </summary>
		public void Export(UltraGrid grid, string fileName)
		{
			var cols = grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
			using (var w = System.Xml.XmlWriter.Create(fileName, new System.Xml.XmlWriterSettings { Indent = true }))
			{
				const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
				w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				w.WriteStartElement("Workbook", ss);
				w.WriteStartElement("Worksheet", ss);
				w.WriteAttributeString("ss", "Name", ss, "Sheet1");
				w.WriteStartElement("Table", ss);
				w.WriteStartElement("Row", ss);
				foreach (var c in cols) Cell(w, ss, "String", c.Header.Caption);
				w.WriteEndElement();
				foreach (var r in grid.Rows)
				{
					if (r.Hidden) continue;
					w.WriteStartElement("Row", ss);
					foreach (var c in cols)
					{
						object v = r.Cells[c].Value;
						bool number = v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is char) && !(v is DBNull);
						Cell(w, ss, number ? "Number" : "String", number ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : r.Cells[c].Text);
					}
					w.WriteEndElement();
				}
				w.WriteEndElement();
				w.WriteEndElement();
				w.WriteEndElement();
			}
		}
		static void Cell(System.Xml.XmlWriter w, string ss, string type, string text)
		{
			w.WriteStartElement("Cell", ss);
			w.WriteStartElement("Data", ss);
			w.WriteAttributeString("ss", "Type", ss, type);
			w.WriteString(text ?? "");
			w.WriteEndElement();
			w.WriteEndElement();
		}
	}
}
