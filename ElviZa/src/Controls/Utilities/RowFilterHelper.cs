using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Utilities
{
	/// <summary>
	/// The row filters set on a list's grid (FBaseMdiList2): one RowFilterColumn per filtered column.
	/// </summary>
	public class RowFilterHelper
	{
		private List<RowFilterColumn> _RowFilterColumns = new List<RowFilterColumn>();

		public List<RowFilterColumn> RowFilterColumns
		{
			get { return _RowFilterColumns; }
		}
	}

	/// <summary>
	/// A filter on one grid column: the mode, the value compared with, or the values for IsIn/IsNotIn.
	/// </summary>
	public class RowFilterColumn
	{
		public UltraGridColumn Column { get; set; }
		public RowFilterModeEnum RowFilterMode { get; set; }
		public object CompareValue { get; set; }
		public object CompareValues { get; set; }
	}
}
