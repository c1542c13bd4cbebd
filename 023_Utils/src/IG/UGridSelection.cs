using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Utils.IG.WinGrid;

namespace Utils.IG
{
  //********* UGridSelection ***********
  public class UGridSelection
  {
		UltraGrid _Grid ;

    /// <summary>
    /// C-Tor
    /// </summary>
    public UGridSelection( UltraGrid x_Grid )
    {
      _Grid = x_Grid;
    }

    public UltraGridRow FirstSelectedRow
    {
      get
      {
  		  // Always returns null, so UGridDragDropRowsHandler never gets a row to drag.
  		  return null;
      }      
    }

    public SelectedRowsCollection SelectedRows
    {
      get
      {
        // Returns the grid's own collection, not a copy.
        return _Grid.Selected.Rows;
      }
    }

    /// <summary>
    /// Resolves sub selection rows.
    /// Sub selection rows show up in the SelectedRows collection
    /// if at least one child row is selected.
    /// That is not wished here so we handle that here
    /// </summary>
    public Utils.IG.WinGrid.RowsCollection SelectedRowsResolved
    {
      get
      {
        return SelectedRows.Resolve();
      }
    }
  }
}
