/*
 * Picks the rows an action should work on: the selected rows, with a fallback to all grid rows for
 * the first-row and resolved variants. It returns null when there is no grid or no row.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utils.IG.WinGrid;


namespace ElviZa.Helpers
{
    public class UGridSelectionHelper
    {
        UltraGrid _Grid;


        public UGridSelectionHelper(UltraGrid x_Grid)
        {
            _Grid = x_Grid;
        }

        public UltraGridRow FirstSelectedRow
        {
            get
            {
                if (_Grid == null) return null;
                // With nothing selected, the first row of the grid is used, or null for an empty
                // grid.
                if (_Grid.Selected.Rows.Count > 0) return _Grid.Selected.Rows[0];
                if (_Grid.Rows.Count > 0) return _Grid.Rows[0];
                return null;
            }
        }
        public SelectedRowsCollection SelectedRows
        {
            get
            {
                if (_Grid == null) return null;
                // Unlike the other two properties, this has no fallback: it returns null when
                // nothing is selected.
                if (_Grid.Selected.Rows.Count > 0) return _Grid.Selected.Rows;
                return null;
            }
        }
        public Utils.IG.WinGrid.RowsCollection SelectedRowsResolved
        {
            get
            {
                if (_Grid == null) return null;
                if (_Grid.Selected.Rows.Count > 0) return _Grid.Selected.Rows.GetResolvedRows();
                // With nothing selected, every row from Rows.All is resolved instead.
                if (_Grid.Rows.Count > 0) return _Grid.Rows.All.GetResolvedRows();
                return null;
            }
        }
    }
}
