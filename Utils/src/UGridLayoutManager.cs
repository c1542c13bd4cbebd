/*
 * Holds a grid and a Hashtable for column watching, along with a size-change handler and a refresh
 * method. The constructor and every method have empty bodies, so _Grid and
 * _htColumnsToWatchForShowAndHide stay null, adding a column stores nothing, and refreshing
 * changes no column.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace Utils
{
  public partial class UGridLayoutManager
  {
    #region overrideable

    protected Infragistics.Win.UltraWinGrid.UltraGrid _Grid;
    protected System.Collections.Hashtable _htColumnsToWatchForShowAndHide;

    public UGridLayoutManager(ref Infragistics.Win.UltraWinGrid.UltraGrid x_Grid)
    {
    }

    public void AddColumnToWatchForShowAndHide(string x_sColumn, int x_iShowWhenGridWidthIsGreaterThan)
    {
    }

    private void _Grid_SizeChanged(object sender, EventArgs e)
    {
    }

    public void RefreshColumnVisibility()
    {
    }
    #endregion
  }
}
