using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Grid helpers of the settings panes (Controls/Admin).
	/// </summary>
	public static class GridHelper
	{
		/// <summary>
		/// The list object of the grid's first selected row, else of its active row, as T; null
		/// when neither is one.
		/// </summary>
		public static T GetSelectedListObject<T>(UltraGrid x_Grid) where T : class
		{
			foreach (UltraGridRow l_Row in x_Grid.Selected.Rows)
			{
				return l_Row.ListObject as T;
			}
			return x_Grid.ActiveRow == null ? null : x_Grid.ActiveRow.ListObject as T;
		}
	}
}
