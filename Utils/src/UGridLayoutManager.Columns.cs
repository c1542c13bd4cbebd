using Infragistics.Win.UltraWinGrid;

namespace Utils
{
	public partial class UGridLayoutManager
	{
		private UltraGridLayout _Layout;

		/// <summary>Works on a grid's layout (as InitializeLayout hands it over).</summary>
		public UGridLayoutManager(UltraGridLayout x_Layout)
		{
			_Layout = x_Layout;
			_Grid = x_Layout.Grid as UltraGrid;
		}

		/// <summary>
		/// Sets up the first band's columns from groups of seven values: key, caption, visible position
		/// (-1 keeps it), format, width and two flags (not read here). Keys the band lacks are skipped.
		/// </summary>
		public void SetColumns(params object[] x_Columns)
		{
			for (int i = 0; i + 6 < x_Columns.Length; i += 7)
			{
				string sKey = (string)x_Columns[i];
				if (!_Layout.Bands[0].Columns.Exists(sKey))
					continue;
				UltraGridColumn oColumn = _Layout.Bands[0].Columns[sKey];
				oColumn.Header.Caption = (string)x_Columns[i + 1];
				if ((int)x_Columns[i + 2] >= 0)
					oColumn.Header.VisiblePosition = (int)x_Columns[i + 2];
				oColumn.Format = (string)x_Columns[i + 3];
				oColumn.Width = (int)x_Columns[i + 4];
			}
		}
	}
}
