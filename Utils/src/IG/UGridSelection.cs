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
  		  // The first row of the resolved selection; null when no row is selected.
  		  Utils.IG.WinGrid.RowsCollection rows = SelectedRowsResolved;
  		  return rows.Count > 0 ? rows[0] : null;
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

  public static class SelectedRowsCollectionExtensions
  {
    /// <summary>
    /// The rows that are selected themselves: group-by rows, which stand in the collection
    /// because one of their child rows is selected, are left out.
    /// </summary>
    public static Utils.IG.WinGrid.RowsCollection Resolve( this SelectedRowsCollection x_Rows )
    {
      Utils.IG.WinGrid.RowsCollection rows = new Utils.IG.WinGrid.RowsCollection();
      foreach( UltraGridRow row in x_Rows )
        if( row.Selected && !row.IsGroupByRow )
          rows.Add( row );
      return rows;
    }
  }
}
