/*
 * Creates FBaseMdiList2 from the program assembly and drives its non-public members directly,
 * without showing the form. NewList loads the type and returns it, so each test can look up
 * properties, fields and methods on it. The tests cover switching the view mode, turning the
 * grid's row filters into LLBLGen search fields, and turning the grid's sorted columns into an
 * LLBLGen sort expression.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Controls.Utilities;
using ElviZa.DAL;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// The older list base form (FBaseMdiList2, program assembly, Xvfb): shown in its container with no saved list type it
	/// shows list and details; the list view hides the details panel; the grid's row filters become the search fields.
	/// </summary>
	public class MdiList2Tests
	{
		/// <summary>
		/// Instance members that are not public, used for the private grid, the filter helper, the
		/// details property and the helper methods.
		/// </summary>
		private const BindingFlags Field = BindingFlags.Instance | BindingFlags.NonPublic;

		/// <summary>
		/// The type is looked up without throwOnError, so if the name is missing x_Type is null and
		/// CreateInstance throws.
		/// </summary>
		private static Form NewList(out Type x_Type)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.exe");
			Assembly program = Assembly.LoadFrom(File.Exists(exe) ? exe : Path.ChangeExtension(exe, ".dll"));
			x_Type = program.GetType("ElviZa.Forms.FBaseMdiList2");
			return (Form)Activator.CreateInstance(x_Type);
		}

		[Fact]
		public void ShownInItsContainerWithoutSavedTypeTheListShowsBothViewsAndTheListViewHidesTheDetails()
		{
			Type type;
			using (Form list = NewList(out type))
			{
				PropertyInfo detailsVisible = type.GetProperty("IsDetailsPanelVisible", Field);
				type.GetMethod("ShowInContainer").Invoke(list, null);
				Assert.Equal(3, (int)type.GetProperty("ListType").GetValue(list));
				Assert.True((bool)detailsVisible.GetValue(list));

				type.GetMethod("ShowList").Invoke(list, null);
				Assert.Equal(1, (int)type.GetProperty("ListType").GetValue(list));
				Assert.False((bool)detailsVisible.GetValue(list));
			}
		}

		[Fact]
		public void RowFiltersBecomeSearchFieldsAndInFiltersCarryTheirValueList()
		{
			Type type;
			using (Form list = NewList(out type))
			{
				var grid = (UltraGrid)type.GetField("ugLeft", Field).GetValue(list);
				// The table gives the grid's first band real columns that RowFilterColumn.Column
				// can point at. Price is typed decimal to match the 1m compare value.
				var table = new DataTable();
				table.Columns.Add("Name");
				table.Columns.Add("Price", typeof(decimal));
				grid.DataSource = table;
				object helper = type.GetField("_RowFilterHelper", Field).GetValue(list);
				var filters = (IList)helper.GetType().GetProperty("RowFilterColumns").GetValue(helper);
				Type filterType = type.Assembly.GetType("ElviZa.Controls.Utilities.RowFilterColumn");
				// Builds a RowFilterColumn by reflection from a grid column name, a mode, a single
				// compare value and an optional list of values.
				object Filter(string x_Column, RowFilterModeEnum x_Mode, object x_Value, object x_Values)
				{
					object filter = Activator.CreateInstance(filterType);
					filterType.GetProperty("Column").SetValue(filter, grid.DisplayLayout.Bands[0].Columns[x_Column]);
					filterType.GetProperty("RowFilterMode").SetValue(filter, x_Mode);
					filterType.GetProperty("CompareValue").SetValue(filter, x_Value);
					filterType.GetProperty("CompareValues").SetValue(filter, x_Values);
					return filter;
				}
				// The list is kept in a variable so Assert.Same can check that the IsIn filter
				// hands over this very object, not the single value "a".
				var values = new ArrayList { "a", "b" };
				filters.Add(Filter("Name", RowFilterModeEnum.IsIn, "a", values));
				// A filter with mode None; because only one field is expected afterwards, this
				// filter must produce no search field.
				filters.Add(Filter("Price", RowFilterModeEnum.None, 1m, null));
				// SearchFields starts with an "Old" entry. Since the assertions run on this same
				// list object, UpdateRowFilterColumns must clear it and refill it rather than
				// append to it or replace it.
				var fields = new System.Collections.Generic.List<LLBLGenFilterField> { new LLBLGenFilterField("Old", 0) };
				type.GetProperty("SearchFields").SetValue(list, fields);

				type.GetMethod("UpdateRowFilterColumns", Field).Invoke(list, null);

				LLBLGenFilterField field = Assert.Single(fields);
				Assert.Equal("Name", field.FieldName);
				Assert.Same(values, field.Value);
				Assert.Equal(RowFilterModeEnum.IsIn, field.Mode);
				Assert.True(field.NestedInnerJoin);
			}
		}

		[Fact]
		public void AColumnSortedUnderAFieldNameBecomesTheSortClauseOfThatField()
		{
			Type type;
			using (Form list = NewList(out type))
			{
				var grid = (UltraGrid)type.GetField("ugLeft", Field).GetValue(list);
				var table = new DataTable();
				table.Columns.Add("Title");
				grid.DataSource = table;
				// The second argument adds Title as a descending sort, which is why the clause
				// below must be Descending.
				grid.DisplayLayout.Bands[0].SortedColumns.Add("Title", true);

				// Picks the overload of CreateSortExpression that takes a single Type.
				// StockItemFieldIndex supplies the field, named Title, that the sorted column maps
				// to.
				var sort = (SortExpression)type.GetMethod("CreateSortExpression", Field, null, new[] { typeof(Type) }, null).Invoke(list, new object[] { typeof(StockItemFieldIndex) });

				// Only one column is sorted, so exactly one sort clause is expected.
				ISortClause clause = Assert.Single(sort);
				Assert.Equal("Title", clause.FieldToSortCore.Name);
				Assert.Equal(SortOperator.Descending, clause.SortOperatorToUse);
			}
		}
	}
}
