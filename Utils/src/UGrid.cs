/*
 * Static helpers for Infragistics UltraGrid grids: layout and column formatting, reading and
 * writing cell values, hit-testing at screen points, collecting values from selected rows,
 * grouping, summaries, print preview and text export. Text export settings live in the nested
 * UltraGridTextExportOptions class and reach ExportGrid only through the
 * IUltraGridTextExportOptions interface. The methods share no grid state. The only static fields
 * are LinkColor and one log4net logger. In the bodies shown, value getters return their fallback
 * or default(T), methods returning objects return null, boolean queries return true, and void
 * methods leave their arguments unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using log4net;
using Utils.DataManipulation;
using Utils.IG.WinGrid;
using Appearance = Infragistics.Win.Appearance;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using RowsCollection = Infragistics.Win.UltraWinGrid.RowsCollection;

namespace Utils
{
	/// <summary>
	/// Every method and field is static and no instance is used, so callers call UGrid.Method
	/// directly. The nested options class and interface are types, not instance members.
	/// </summary>
	public class UGrid
	{
		/// <summary>
		/// A single mutable static shared by the whole process. Assigning it changes the value
		/// every later reader sees, with no locking.
		/// </summary>
		public static Color LinkColor = Color.Blue;

		/// <summary>
		/// Holds the named settings a text export uses. It implements IUltraGridTextExportOptions
		/// so ExportGrid can accept any implementation. It derives from SerializeableObject, whose
		/// behaviour is not part of this class.
		/// </summary>
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
		public class UltraGridTextExportOptions: SerializeableObject, IUltraGridTextExportOptions
		{
			/// <summary>
			/// Backing field for IsSystemItem. It starts false because nothing in the constructor
			/// sets it.
			/// </summary>
			private bool _IsSystemItem;

			public string Name { get; set; }

			public string Columnseperator { get; set; }

			public string QuoteChar { get; set; }

			public string CharsThatCausesQuoting { get; set; }


			public string DecimalChar { get; set; }
			
			public string TrueString { get; set; }

			public string FalseString { get; set; }

			/// <summary>
			/// The property initializer runs before the constructor body, so a new instance has
			/// OnlyVisibleRows = true without calling any method.
			/// </summary>
			public bool OnlyVisibleRows { get; set; } = true;

			public string DateTimeFormat { get; set; }

			public string Encoding { get; set; }

			public string Country { get; set; }

			/// <summary>
			/// EncodingHeader, AlwaysUseQuoteChar and ExportColumnCaptionsInFirstRow all start
			/// true. MaxRowsPerFile below keeps int's default of 0. All string settings start null.
			/// </summary>
			public bool EncodingHeader { get; set; } = true;
			public bool AlwaysUseQuoteChar { get; set; } = true;
			public bool ExportColumnCaptionsInFirstRow { get; set; } = true;
			public int MaxRowsPerFile { get; set; } 
			public string ReplaceCharsInContent { get; set; }

			/// <summary>
			/// A new instance's state comes only from the property initializers above. InitClass
			/// has an empty body and changes nothing.
			/// </summary>
			public UltraGridTextExportOptions()
			{
				InitClass();
			}

			private void InitClass()
			{
			}

			/// <summary>
			/// The body is empty, so calling SetCsvFormat leaves every separator, quote and
			/// encoding setting as it was.
			/// </summary>
			public void SetCsvFormat()
			{
			}

			/// <summary>
			/// A plain wrapper over _IsSystemItem, with no validation or change notification on
			/// set.
			/// </summary>
			public bool IsSystemItem
			{
				get { return _IsSystemItem; }
				set { _IsSystemItem = value; }
			}


			/// <summary>
			/// Overrides object.ToString but returns null instead of the type name. A caller that
			/// reads .Length or calls a method on the result gets a NullReferenceException.
			/// </summary>
			public override string ToString()
			{
				return null;
			}
			/// <summary>
			/// Returns null whatever Columnseperator holds. The raw and resolved separators are
			/// therefore not interchangeable for callers.
			/// </summary>
			public string ColumnSeperatorResolved
			{
				get { return null; }
			}

			/// <summary>
			/// Returns null whatever ReplaceCharsInContent holds.
			/// </summary>
			public string ReplaceCharsInContentResolved
			{
				get
				{
					return null;
				}
			}



			/// <summary>
			/// Static, so it needs no options instance. It returns null for every input, including
			/// null.
			/// </summary>
			public static string ReplacePlaceholder(string s)
			{
				return null;
			}
		}

		/// <summary>
		/// One logger shared by all static methods. log4net names it after UGrid's full type name.
		/// </summary>
		static ILog log = LogManager.GetLogger(typeof(UGrid));

		/// <summary>
		/// Both code-generation methods return null for any bands, band name or result path.
		/// </summary>
		public static string GenerateCodeForFormattingOld(BandsCollection bands, string x_sBandName, string x_sResultFile)
		{
			return null;
		}

		public static string GenerateCodeForFormatting(BandsCollection bands, string x_sBandName, string x_sResultFile)
		{
			return null;
		}

		/// <summary>
		/// Both AddUnboundColumn overloads return null. A caller that chains a call on the returned
		/// column gets a NullReferenceException.
		/// </summary>
		public static UltraGridColumn AddUnboundColumn(UltraGridBand x_Band, string x_sColumnKey, int x_FixedWidth, string x_sCaption, Image x_Image = null, ColumnStyle x_ColumnStyle = ColumnStyle.Default)
		{
			return null;
		}

		public static UltraGridColumn AddUnboundColumn(UltraGridBand x_Band, string x_sColumnKey, int x_Width, int x_MinWith, int x_MaxWith, string x_sCaption, Image x_CellImage = null, ColumnStyle x_ColumnStyle = ColumnStyle.Default)
		{
			return null;
		}

		/// <summary>
		/// The formatting entry points below, through FormatGridForMultiLineOutlook2003Style, have
		/// empty bodies. Calling them leaves the grid's layout, bands and appearances unchanged.
		/// </summary>
		public static void FormatGridForDialog(UltraGrid x_Ugrid)
		{
		}

		public static void FormatGridForCompactList(UltraGrid ug)
		{
		}

		public static void FormatGridForCompactList(UltraGridLayout x_UltraGridLayout)
		{
		}

		public static void FormatBand(UltraGridBand x_Band)
		{
		}

		/// <summary>
		/// x_ApplyRowSpacing defaults to false, so FormatGrid(ug) and FormatGrid(ug, false) are the
		/// same call.
		/// </summary>
		public static void FormatGrid(UltraGrid ug, bool x_ApplyRowSpacing = false)
		{
		}

		public static void FormatGrid(UltraGridLayout x_UltraGridLayout, bool x_ApplyRowSpacing = false)
		{
		}

		private static void ApplyOverrideRowHotTrackAppearance(UltraGridLayout x_UltraGridLayout)
		{
		}
		public static void ApplyRowSpacing(UltraGridLayout x_UltraGridLayout, int x_RowSpacing)
		{
		}

		public static void FormatGridForMultiLineOutlook2003Style(UltraGridBase ug)
		{
		}

		public static void FormatGridForMultiLineOutlook2003Style(UltraGridLayout x_Layout)
		{
		}

		/// <summary>
		/// The body is empty, so the grid's active and selected rows stay as they were.
		/// </summary>
		public static void SelectActiveRow(UltraGrid ug)
		{
		}

		/// <summary>
		/// Returns true whatever the column, value or expected index. The result cannot tell a
		/// caller that no matching row exists.
		/// </summary>
		public static bool SetActiveRow(UltraGrid ug, string columnName, object value, int expectedIndex)
		{
			return true;
		}

		/// <summary>
		/// Also returns true unconditionally, just like the four-argument overload.
		/// </summary>
		public static bool SetActiveRow(UltraGrid ug, string columnName, object value)
		{
			return true;
		}

		/// <summary>
		/// None of the hide and show helpers from here to SetColumnOrder change column visibility
		/// or order. All their bodies are empty.
		/// </summary>
		public static void HideAllColumns(UltraGridBand b)
		{
		}

		public static void HideColumn(UltraGridBand b, string x_sColumnKey)
		{
		}

		public static void HideColumn(UltraGridBand b, string x_sColumnKey, bool x_bHide)
		{
		}

		/// <summary>
		/// x_ColumnsToSkip is object[] while x_ColumnsToHide is string[]. Neither array is read by
		/// the body.
		/// </summary>
		public static void HideColumn(UltraGridBand b, string[] x_ColumnsToHide, object[] x_ColumnsToSkip)
		{
		}
		public static void HideBand(UltraGridLayout x_Layout, string x_BandName, bool x_Hide)
		{
		}

		/// <summary>
		/// Private helper that returns null for any array, including an empty one.
		/// </summary>
		private static string[] ConvertToStringArray(object[] x_Array)
		{
			return null;
		}

		public static void SetErrorPreview(UltraGridBand b, string x_sColumnName)
		{
		}

		public static void ShowColumn(UltraGridBand b, object[] x_Columns, bool bHideOtherColumns)
		{
		}

		public static void ShowColumn(UltraGridBand b, string[] x_sColumns, bool bHideOtherColumns)
		{
		}

		public static void HideColumn(UltraGridBand b, string[] x_sColumns)
		{
		}

		public static void HideColumn(UltraGridBand b, string[] x_sColumns, bool x_bHide)
		{
		}

		public static void AutoSetCellClickActionForColumns(UltraGridBand b)
		{
		}

		public static void SetColumnOrder(UltraGridBand b, object[] x_Columns)
		{
		}

		public static void SetColumnOrder(UltraGridBand b, string[] x_sColumns)
		{
		}
		/// <summary>
		/// The body is empty, so the row's cell keeps its current value.
		/// </summary>
		public static void SetValue(UltraGridRow x_row, string x_sColumnKey, object x_Value)
		{
		}

		/// <summary>
		/// Returns null, not x_DefaultValue. For example, passing "n/a" as the fallback still
		/// yields null.
		/// </summary>
		public static string GetValue_New_Test(UltraGridRow x_row, string x_sColumnKey, string x_DefaultValue)
		{
			return null;
		}

		/// <summary>
		/// Returns default(T), not x_DefaultValue. For example, GetValue(row, "Price", 2.5) has no
		/// double overload, and decimal does not accept a double implicitly. So T is inferred as
		/// double and the call returns 0.0. For a reference type T it returns null.
		/// </summary>
		public static T GetValue<T>(UltraGridRow x_row, string x_sColumnKey, T x_DefaultValue)
		{
			return default;
		}

		public static object GetValueObject(UltraGridRow x_row, string x_sColumnKey)
		{
			return null;
		}

		/// <summary>
		/// Each typed overload from here to the Guid one returns x_DefaultValue unchanged. For
		/// example, GetValue(row, "Qty", 5) binds to the int overload, because C# prefers a
		/// non-generic method over an equally good generic one, and returns 5.
		/// </summary>
		public static decimal GetValue(UltraGridRow x_row, string x_sColumnKey, decimal x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static int GetValue(UltraGridRow x_row, string x_sColumnKey, int x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static bool GetValue(UltraGridRow x_row, string x_sColumnKey, bool x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static long GetValue(UltraGridRow x_row, string x_sColumnKey, long x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static byte GetValue(UltraGridRow x_row, string x_sColumnKey, byte x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static DateTime GetValue(UltraGridRow x_row, string x_sColumnKey, DateTime x_DefaultValue)
		{
			return x_DefaultValue;
		}

		/// <summary>
		/// Because this overload matches a string argument exactly, GetValue(row, "Name", "x")
		/// returns "x". GetValue_New_Test returns null for the same arguments.
		/// </summary>
		public static string GetValue(UltraGridRow x_row, string x_sColumnKey, string x_DefaultValue)
		{
			return x_DefaultValue;
		}

		public static Guid GetValue(UltraGridRow x_row, string x_sColumnKey, Guid x_DefaultValue)
		{
			return x_DefaultValue;
		}
		/// <summary>
		/// Both cell-clearing methods have empty bodies and leave the cell's value in place.
		/// </summary>
		public static void ClearEmptyCell(UltraGridRow x_Row, string x_sColumnKey)
		{
		}

		public static void ClearCell(UltraGridRow x_Row, string x_sColumnKey)
		{
		}

		public static void ForceHighlightingOfActiveRow(UltraGridLayout x_Layout)
		{
		}

		/// <summary>
		/// The decimal, currency, date and hyperlink column formatters leave the column's format,
		/// style and appearance unchanged. None of them reads LinkColor.
		/// </summary>
		public static void FormatColumnAsDecimal(UltraGridBand x_Band, string x_sColumnKey, System.Globalization.CultureInfo x_CultureInfo)
		{
		}

		public static void FormatColumnAsCurrency(UltraGridBand x_Band, string x_sColumnKey, System.Globalization.CultureInfo x_CultureInfo)
		{
		}

		public static void FormatColumnAsDate(UltraGridBand x_Band, string x_sColumnKey, string x_sFormat)
		{
		}

		public static void FormatColumnAsHyperlink(UltraGridBand x_Band, string x_sColumnKey)
		{
		}

		public static void FormatColumnAsHyperlink(UltraGridColumn col)
		{
		}

		/// <summary>
		/// The body is empty, so no row becomes active for any coordinates.
		/// </summary>
		public static void SetActiveRowFormPoint(UltraGrid ug, int x, int y)
		{
		}

		/// <summary>
		/// Every point-based lookup from here to GetCellFromPoint returns null. A caller must
		/// null-check before using the element, row or cell.
		/// </summary>
		public static HeaderUIElement GetHeaderUIElementFromPoint(UltraGrid ug, int x, int y)
		{
			return null;
		}

		public static UIElement GetUIElementFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		public static HeaderUIElement GetHeaderUIElementFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		public static UltraGridRow GetRowFromPoint(UltraGrid ug, int x, int y)
		{
			return null;
		}

		public static UltraGridRow GetRowFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		public static UltraGridCell GetCellFromPoint(UltraGrid ug, int x, int y)
		{
			return null;
		}

		public static UltraGridCell GetCellFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		/// <summary>
		/// All four GetFormatedValue overloads return null, not x_DefaultValue. A fallback such as
		/// "-" is never returned.
		/// </summary>
		public static string GetFormatedValue(UltraGridRow x_Row, string x_sColumnKey, string x_DefaultValue)
		{
			return null;
		}


		public static string GetFormatedValue(UltraGridRow x_Row, string x_sColumnKey, string x_DefaultValue, string x_sFormatPatternDateTime)
		{
			return null;
		}

		public static string GetFormatedValue(UltraGridCell x_Cell, string x_DefaultValue)
		{
			return null;
		}

		public static string GetFormatedValue(UltraGridCell x_Cell, string x_DefaultValue, string x_sFormatPatternDateTime, bool x_UseValueListTextIfExists = false)
		{
			return null;
		}

		/// <summary>
		/// The width setters from here to SetOptimalColumnWidth have empty bodies. A column's
		/// width, min and max stay unchanged whatever values are passed.
		/// </summary>
		public static void SetColumnFixedWidth(UltraGridBand x_Band, System.Enum x_EntityFieldIndexValue, int x_Width)
		{
		}

		public static void SetColumnFixedWidth(UltraGridBand x_Band, string x_sColumnKey, int x_Width)
		{
		}

		public static void SetColumnWidth(UltraGridBand x_Band, object x_sColumnKey, int x_Width)
		{
		}

		public static void SetColumnWidth(UltraGridBand x_Band, string x_sColumnKey, int x_Width)
		{
		}

		public static void SetColumnWidth(UltraGridBand x_Band, object x_ColumnKey, int x_Width, int x_MinWidth, int x_MaxWidth)
		{
		}

		public static void SetColumnWidth(UltraGridBand x_Band, string x_sColumnKey, int x_Width, int x_MinWidth, int x_MaxWidth)
		{
		}

		public static void SetColumnWidth(UltraGridColumn col, int x_Width, int x_MinWidth, int x_MaxWidth)
		{
		}

		public static void SetOptimalColumnWidth(UltraGrid x_Ug, UltraGridColumn x_Column)
		{
		}

		/// <summary>
		/// The visibility, format, style, colour, appearance and alignment setters below have empty
		/// bodies and leave every column as it was.
		/// </summary>
		public static void SetColumnVisibility(UltraGridBand x_Band, object x_sColumnKey, bool x_Show)
		{
		}

		public static void SetColumnFormat(UltraGridBand x_Band, string[] x_sColumnKeys, string x_sFormat, System.Globalization.CultureInfo x_CultureInfo, HAlign x_HAlign)
		{
		}

		public static void SetColumnFormat(UltraGridBand x_Band, string x_sColumnKey, string x_sFormat, System.Globalization.CultureInfo x_CultureInfo, HAlign x_HAlign)
		{
		}

		public static void SetColumnStyle(UltraGridBand x_Band, string x_sColumnKey, ColumnStyle x_ColumnStyle)
		{
		}

		public static void SetColumnForeColor(UltraGridBand x_Band, string x_sGroupKey, int x_iLevel, Color x_Color)
		{
		}

		public static void SetColumnForeColor(UltraGridBand x_Band, string x_sColumnKey, Color x_Color)
		{
		}

		public static void SetColumnAppearance(UltraGridBand x_Band, string x_sGroupKey, int x_iLevel, Appearance x_Appearance)
		{
		}

		public static void SetCellAndHeaderAlign(UltraGridBand x_Band, HAlign x_Align, params string[] x_Columns)
		{
		}

		public static void SetColumnAlign(UltraGridBand x_Band, string[] x_sColumns, HAlign x_align)
		{
		}

		/// <summary>
		/// x_Valign is nullable with a default of null, so callers may pass only the horizontal
		/// alignment.
		/// </summary>
		public static void SetColumnTextAlign(UltraGridBand x_Band, string x_sColumn, HAlign x_align, VAlign? x_Valign = null)
		{
		}

		public static void SetColumnImageAlign(UltraGridBand x_Band, string x_sColumn, HAlign x_align, VAlign? x_Valign = null)
		{
		}

		/// <summary>
		/// The group and level placement helpers leave the band's groups, levels and column order
		/// unchanged.
		/// </summary>
		public static void PutAllColumnsOnGroup(UltraGridBand x_Band, string x_sGroupKey)
		{
		}

		public static void PutColumnsOnGroup(UltraGridBand b, string[] x_sColumns, string x_sGroupKey)
		{
		}

		public static void PutAllColumnsOnLevel(UltraGridBand x_Band, int x_iLevel)
		{
		}

		public static void PutColumnsOnLevel(UltraGridBand b, string[] x_sColumns, int x_iLevel, bool x_bSetColumnOrder)
		{
		}

		/// <summary>
		/// The caption, tooltip and header-icon setters below have empty bodies. Header text,
		/// tooltips and images stay as they were.
		/// </summary>
		public static void SetColumnHeaderCaption(UltraGridBand x_Band, object x_ColumnKey, string x_sCaption)
		{
		}

		public static void SetColumnHeaderCaption(UltraGridBand x_Band, object x_ColumnKey, string x_sCaption, string x_Tooltip)
		{
		}

		public static void SetColumnHeaderCaption(UltraGridBand x_Band, string x_sColumnKey, string x_sCaption, string x_Tooltip)
		{
		}

		public static void SetColumnHeaderTooltip(UltraGridBand x_Band, string x_ColumnKey, string x_ToolTipText)
		{
		}

		public static void SetColumnHeaderIcon(UltraGridBand x_Band, string x_sColumnKey, int x_IconIndex, bool x_bRemoveCaption)
		{
		}

		public static void SetColumnHeaderIcon(UltraGridBand x_Band, string x_sColumnKey, Image x_Image, bool x_bRemoveCaption)
		{
		}

		/// <summary>
		/// The body is empty, so the cell keeps its own editor.
		/// </summary>
		public static void SetCellEditor(UltraGridRow row, string x_sCellKey, Control editor, HAlign x_HAlign)
		{
		}

		public static void SetCellEditor(UltraGridRow row, string x_sCellKey, Control editor, Appearance x_Appearance)
		{
		}

		/// <summary>
		/// Every selected-row value collector from here to GetSelectedRowGuids returns null, never
		/// an empty list. Iterating the result with foreach throws a NullReferenceException.
		/// </summary>
		public static ArrayList GetSelectedRowValues(UltraGridRow[] x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static ArrayList GetSelectedRowValues(SelectedRowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static ArrayList GetSelectedRowValues(IG.WinGrid.RowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}


		public static List<string> GetSelectedRowStringValues(IG.WinGrid.RowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<int> GetSelectedRowIntValues(IG.WinGrid.RowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<int> GetSelectedRowIntValues(SelectedRowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<int> GetSelectedRowIntValues(RowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<int> GetSelectedRowIntValues(UltraGridRow[] x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		/// <summary>
		/// x_SkipHidden defaults to false. The body returns null whichever value is passed.
		/// </summary>
		public static List<T> GetSelectedRowValues<T>(UltraGridRow[] x_SelectedRows, string x_sColumnKey, bool x_SkipHidden = false)
		{
			return null;
		}

		public static List<Guid> GetSelectedRowGuids(SelectedRowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<Guid> GetSelectedRowGuids(RowsCollection x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		public static List<Guid> GetSelectedRowGuids(UltraGridRow[] x_SelectedRows, string x_sColumnKey)
		{
			return null;
		}

		/// <summary>
		/// Returns true whether or not the grid has any group-by columns.
		/// </summary>
		public static bool HasGroupByColumns(UltraGrid x_Grid)
		{
			return true;
		}

		/// <summary>
		/// The three GroupByColumn overloads have empty bodies. The grid's sorted and grouped
		/// columns stay as they were, and no dialog opens.
		/// </summary>
		public static void GroupByColumn(UltraGrid x_Grid, Point x_Point, bool x_ShowSelectGroupByModeDialog)
		{
		}

		public static void GroupByColumn(UltraGrid x_Grid, string x_ColumnName, GroupByMode x_GroupByMode, bool x_AddToCurrentGrouping, bool x_Ask)
		{
		}

		public static void GroupByColumn(UltraGrid x_Ug, string x_sColumn, GroupByMode x_GroupByMode, bool x_bDeleteExistingGroupBys)
		{
		}

		/// <summary>
		/// Returns default(GroupByMode), which is the enum's zero value, for any data type or
		/// owner. No dialog is shown.
		/// </summary>
		public static GroupByMode ShowSelectGroupByModeDialog(Type x_DataType, IWin32Window x_Owner)
		{
			return default;
		}

		/// <summary>
		/// The body is empty, so the grid's scroll position stays where it was.
		/// </summary>
		public static void ScrollRowOnTop(UltraGrid x_Ug, UltraGridRow x_Row)
		{
		}

		/// <summary>
		/// Both scrollbar tests return true for any point. A caller that skips its own handling
		/// when they are true will skip it for every point.
		/// </summary>
		public static bool IsScrollbarClicked(UltraGrid ug, Point pt)
		{
			return true;
		}

		public static bool IsScrollbarCaptured(UltraGrid ug, Point pt)
		{
			return true;
		}

		/// <summary>
		/// The column, header and key lookups by point all return null.
		/// </summary>
		public static UltraGridColumn GetColumnFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		public static ColumnHeader GetColumnHeaderFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		public static string GetColumnKeyFromPoint(UltraGrid ug, Point pt)
		{
			return null;
		}

		/// <summary>
		/// The body is empty, so the band's column order is unchanged.
		/// </summary>
		public static void MoveColumn(UltraGridBand x_Band, string x_ColumnToMove, string x_PlaceBeforeColumn)
		{
		}

		/// <summary>
		/// Private and empty. It writes nothing to the shared log.
		/// </summary>
		private static void LogMissingColumn(UltraGridBand x_Band, string sColumn)
		{
		}
		/// <summary>
		/// The body is empty, so the cell keeps its value. GetCell below returns null for any row
		/// and key.
		/// </summary>
		public static void SetCellValue(UltraGridRow x_Row, string x_sColumnKey, object x_Value)
		{
		}

		public static UltraGridCell GetCell(UltraGridRow x_Row, string x_sColumnKey)
		{
			return null;
		}
		/// <summary>
		/// The cell image, appearance, format and forecolour setters, and SelectAllRows, have empty
		/// bodies and change neither cells nor selection.
		/// </summary>
		public static void SetCellImage(UltraGridRow x_Row, string x_sColumnKey, object x_Image, HAlign x_HAlign)
		{
		}

		public static void SetCellImage(UltraGridRow x_Row, string x_sColumnKey, object x_Image)
		{
		}

		public static void SetCellAppearance(UltraGridRow x_Row, string x_sColumnKey, Appearance x_Appearance)
		{
		}

		public static void SetCellAppearance(UltraGrid x_Grid, UltraGridRow x_Row, string x_sColumnKey, string x_AppearanceName)
		{
		}

		public static void SetCellFormat(UltraGridRow x_Row, string x_sColumnKey, Color x_ForeColor, DefaultableBoolean? x_Bold)
		{
		}

		public static void SetCellForecolor(UltraGridRow x_Row, string x_sColumnKey, Color x_ForeColor)
		{
		}

		public static void SelectAllRows(UltraGrid x_Ug)
		{
		}

		/// <summary>
		/// Both AutoFormatGridColumns overloads leave the columns unchanged.
		/// </summary>
		public static void AutoFormatGridColumns(UltraGrid x_Ug)
		{
		}

		public static void AutoFormatGridColumns(UltraGridBand x_Band)
		{
		}

		/// <summary>
		/// Every summary builder from here to the last AddSummary overload returns null, whatever
		/// keys, types or formats are passed. A caller that adjusts the returned SummarySettings
		/// gets a NullReferenceException.
		/// </summary>
		public static SummarySettings AddRowCountSummary(UltraGridBand x_Band, string x_sColumnKey)
		{
			return null;
		}

		public static SummarySettings AddSummary(UltraGridBand x_Band, string x_SummaryKey, string x_DisplayText, SummaryPosition x_Position, SummaryDisplayAreas x_SummaryDisplayAreas = SummaryDisplayAreas.Default)
		{
			return null;
		}

		/// <summary>
		/// The default display area combines two flags, Bottom and GroupByRowsFooter, with bitwise
		/// OR.
		/// </summary>
		public static SummarySettings AddFormulaSummary(UltraGridBand x_Band, string x_SummaryKey, string x_DisplayFormat, string x_Formula, SummaryDisplayAreas x_SummaryDisplayAreas = SummaryDisplayAreas.Bottom | SummaryDisplayAreas.GroupByRowsFooter)
		{
			return null;
		}

		public static SummarySettings AddSummary(UltraGridBand x_Band, string x_ColumnKey, string x_SummaryKey, SummaryType x_Type, string x_DisplayFormat, SummaryPosition x_Position, SummaryDisplayAreas x_DisplayArea)
		{
			return null;
		}

		public static SummarySettings AddSummary(UltraGridBand x_Band, string x_ColumnKey, string x_SummaryKey, ICustomSummaryCalculator x_SummaryCalculator, string x_DisplayFormat, SummaryPosition x_Position, SummaryDisplayAreas x_DisplayArea)
		{
			return null;
		}


		public static SummarySettings AddSummary(UltraGridBand x_Band, string x_sColumnKey, string x_sSummaryKey, SummaryType x_Type, string x_sDisplayFormat, bool x_bDisplayInGroupBy, bool x_bDisplayInBand)
		{
			return null;
		}

		public static SummarySettings AddSummary(UltraGridBand x_Band, string x_sColumnKey, string x_sSummaryKey, SummaryType x_Type, ICustomSummaryCalculator x_CustomSummaryCalculator, string x_sDisplayFormat, bool x_bDisplayInGroupBy, bool x_bDisplayInBand)
		{
			return null;
		}

		/// <summary>
		/// The body is empty, so no preview window opens and no settings file is read.
		/// </summary>
		public static void PrintPreview(UltraGrid ug)
		{
		}

		/// <summary>
		/// Has the shape of a page-setup event handler but an empty body. It leaves e unchanged.
		/// </summary>
		private static void preview_PageSetupDialogDisplaying(object sender, PageSetupDialogDisplayingEventArgs e)
		{
		}

		/// <summary>
		/// Returns null for any grid, so there is no settings file path.
		/// </summary>
		private static string GetPreviewSettingsFilename(UltraGrid ug)
		{
			return null;
		}

		/// <summary>
		/// The body is empty, so no export dialog opens.
		/// </summary>
		public static void ShowExportGridDialog(UltraGrid ug)
		{
		}
		/// <summary>
		/// Both ExportGrid overloads have empty bodies. No file is created at x_sFile, and the
		/// options and row selection are not read.
		/// </summary>
		public static void ExportGrid(UltraGrid x_Grid, string x_sFile, IUltraGridTextExportOptions x_Options, bool x_OnlySelectedRows)
		{
		}

		public static void ExportGrid(ColumnsCollection columns, List<UltraGridRow> rows, string x_sFile, IUltraGridTextExportOptions x_Options, bool x_OnlySelectedRows)
		{
		}

		/// <summary>
		/// The private export helpers here, GetEncoding, RemoveChars, QuoteText and HtmlToPlain,
		/// return null for any input.
		/// </summary>
		private static System.Text.Encoding GetEncoding(string x_Encodingname)
		{
			return null;
		}

		private static string RemoveChars(string x_Text, string x_CharsToRemove)
		{
			return null;
		}

		private static string QuoteText(string x_Text, string x_QuoteChar, Type x_Type, string x_CharsThatCausesQuoting, bool x_AlwaysQuote)
		{
			return null;
		}

		/// <summary>
		/// Public, but it returns null for any text and quote string. It does not wrap the text in
		/// x_Quote.
		/// </summary>
		public static string Quote(string x_Text, string x_Quote)
		{
			return null;
		}

		private static string HtmlToPlain(string x_Text)
		{
			return null;
		}

		/// <summary>
		/// Both HideColumnText methods leave the column's appearance unchanged for every condition
		/// and compare value.
		/// </summary>
		public static void HideColumnTextForCondition(UltraGridBand x_Band, string x_sColumnKey, ConditionOperator x_ConditionOperator, object x_CompareValue)
		{
		}

		public static void HideColumnTextForValue(UltraGridBand x_Band, string x_sColumnKey, ConditionOperator x_ConditionOperator, object x_CompareValue)
		{
		}

		/// <summary>
		/// The body is empty, so the layout is not restyled and the value columns keep their
		/// editable state.
		/// </summary>
		public static void FormatGridAsTextBoxArray(UltraGridLayout x_Layout, string[] x_LabelColumns, bool x_ValueColumnsReadOnly)
		{
		}

		/// <summary>
		/// The contract ExportGrid accepts, so any settings source can drive an export without
		/// depending on UltraGridTextExportOptions.
		/// </summary>
		public interface IUltraGridTextExportOptions
		{
			bool AlwaysUseQuoteChar { get; set; }

			string CharsThatCausesQuoting { get; set; }

			string Columnseperator { get; set; }

			/// <summary>
			/// Get-only on the interface, so an implementation may compute it from Columnseperator
			/// and need not store it.
			/// </summary>
			string ColumnSeperatorResolved { get; }

			string Country { get; set; }

			string DateTimeFormat { get; set; }

			string DecimalChar { get; set; }

			string Encoding { get; set; }

			bool EncodingHeader { get; set; }

			bool ExportColumnCaptionsInFirstRow { get; set; }

			string FalseString { get; set; }

			bool IsSystemItem { get; set; }

			/// <summary>
			/// An int with no range given by the interface. The class's default of 0 comes from the
			/// int default.
			/// </summary>
			int MaxRowsPerFile { get; set; }

			string Name { get; set; }

			bool OnlyVisibleRows { get; set; }

			string QuoteChar { get; set; }

			string ReplaceCharsInContent { get; set; }

			string ReplaceCharsInContentResolved { get; }

			void SetCsvFormat();

			/// <summary>
			/// Every class already satisfies this member through object.ToString. Declaring it here
			/// adds no obligation beyond that.
			/// </summary>
			string ToString();

			string TrueString { get; set; }
		}
	}
}
