using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using System.Drawing;

namespace Utils.IG
{
  //***************************** UGridDragDropRowsHandler *********
  /// <summary>
  /// Implements drag and drop rows for an UltraGrid
  /// </summary>
  public class UGridDragDropRowsHandler
  {
    /// <summary>
    /// Event with the origin index of the moved row and its new location
    /// </summary>
    public class RowMovedEventArgs : EventArgs
    {
      /// <summary>
      /// Holds the moved row and the index it had before the drag.
      /// </summary>
      public readonly UltraGridRow Row ;
      public readonly int          OriginIndex ;

      /// <summary>
      /// C-tor
      /// </summary>
      public RowMovedEventArgs( UltraGridRow x_Row , int x_OriginIndex )
      {
        Row = x_Row;
        OriginIndex = x_OriginIndex;
      }
    }

    //-------- DragDropRow ---------
    /// <summary>
    /// C-tor
    /// </summary>
    public UGridDragDropRowsHandler(UltraGrid x_Grid , string x_DragDropColumn)
    {
      // Handlers are attached and never detached, so the handler lives as long as the grid.
      _Grid = x_Grid ;

      _Grid.MouseDown += new MouseEventHandler(Grid_MouseDown);

      _Grid.DragDrop += new DragEventHandler(Grid_DragDrop);
      _Grid.DragOver += new DragEventHandler(Grid_DragOver);

      _Grid.QueryContinueDrag += new QueryContinueDragEventHandler(Grid_QueryContinueDrag);

      _Grid.DragLeave += new EventHandler(Grid_DragLeave);

      // After a move, the grid is sorted by this column so the new order stays in place.
      _DragDropColumn = x_DragDropColumn;
    }

    /// <summary>
    /// The grid whose rows are dragged.
    /// </summary>
    UltraGrid _Grid ;

    /// <summary>
    /// Null when no drag is in progress.
    /// </summary>
    UltraGridRow _DraggedRow ;

    /// <summary>
    /// This column will be visible, so the user can drag the rows
    /// </summary>
    string _DragDropColumn ;

    /// <summary>
    /// Origin index of the dragged row
    /// </summary>
    int _DragRowOriginIndex ;

    //-------- Grid_DragLeave ---------
    void Grid_DragLeave(object sender, EventArgs e)
    {
    }

    //-------- Grid_QueryContinueDrag ---------
    void Grid_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
    {
      // On cancel, the dragged row is selected again; _DraggedRow must not be null at this point.
      if( e.Action == System.Windows.Forms.DragAction.Cancel )
      {
        _DraggedRow.Selected = true;
      }
    }

    //-------- Grid_DragDrop ---------
    void Grid_DragDrop(object sender, DragEventArgs e)
    {
      UltraGrid grid = (UltraGrid)sender;

      // Runs on the UI thread, since the layout is changed below.
      if (grid.InvokeRequired)
      {
        grid.Invoke( new DragEventHandler( Grid_DragDrop  )  , new object[] { sender , e } );
        return ;
      }

      Cursor.Current = Cursors.Default ;

      // Determine if the drop target is a valid drop target.
      UltraGridRow dropTargetRow = null ;

      // The drop target is the row under the last element entered, not the drop coordinates.
      dropTargetRow = grid.DisplayLayout.UIElement.LastElementEntered.GetContext( typeof( UltraGridRow ) ) as UltraGridRow ;
      
      if (dropTargetRow == null)
        return;

      // Dropping a row onto itself does nothing.
      if (_DraggedRow == dropTargetRow)
        return;

      // _DraggedRow may be changed meanwhile by another call, so work on a local copy
       UltraGridRow dragRow = _DraggedRow;
       if (dragRow == null)
         return;

      // BeginUpdate and EndUpdate wrap the move so the grid redraws once.
      grid.DisplayLayout.BeginUpdate();

      // move the row to its new position
      int indexOfDroppedRow = dropTargetRow.Index ;
      // Read before the move, because the move changes it.
      int oldIndex = dragRow.Index ;

      // Sorting is cleared before the move; otherwise the sort would put the row back.
      grid.DisplayLayout.Bands[0].SortedColumns.Clear();

      dragRow.MoveToPosition( dragRow.ParentCollection , indexOfDroppedRow , false);

      grid.DisplayLayout.EndUpdate();
      // The sort is added only if the row really moved; read before the sort, which may reorder the rows.
      bool moved = dragRow.Index != oldIndex ;
      if ( moved )
        grid.DisplayLayout.Bands[0].SortedColumns.Add( _DragDropColumn , false );

      _Grid.ActiveRowScrollRegion.FirstVisibleRow = dragRow;

      if ( moved )
        RaiseRowDroppedToNewLocation( dragRow , _DragRowOriginIndex );
      
      // _DraggedRow is selected and then cleared, so a new drag starts with no row.
      _DraggedRow.Selected = true;
      _DraggedRow = null;

      // The empty update pair forces a layout refresh after the selection change.
      grid.DisplayLayout.BeginUpdate();
      grid.DisplayLayout.EndUpdate();
    }

    //-------- Grid_DragOver ---------
    void Grid_DragOver(object sender, DragEventArgs e)
    {
      // e.X and e.Y are screen coordinates and are turned into client coordinates for the scroll
      // checks.
      Point clientPoint = _Grid.PointToClient( new Point( e.X , e.Y ) );
      UltraGridRow row = _Grid.DisplayLayout.UIElement.LastElementEntered.GetContext( typeof( UltraGridRow ) ) as UltraGridRow ;

      // Check to make sure the drop target is valid
      if (row != null)
      {
        // Only rows of this grid show the drop indicator.
        if (row.Band.Layout.Grid == _Grid)
        {
          FormattedRowObjects o = new FormattedRowObjects(_Grid);

          o.PositionTopIndicatorAtRow( row );

          // The indicator is shown only when the row under the mouse is not the one being dragged.
          if( _DraggedRow != null )
            if ( row.Index != _DraggedRow.Index )
              o.TopIndicator.Visible = true;
        }
      }

      // Within 15 px of the bottom or top edge, the grid scrolls one line down or up so off-screen
      // rows can be reached.
      if (clientPoint.Y > _Grid.ClientRectangle.Bottom - 15 && clientPoint.Y < _Grid.ClientRectangle.Bottom )
        _Grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
      else 
        if (clientPoint.Y >= _Grid.ClientRectangle.Top && clientPoint.Y < _Grid.ClientRectangle.Top + 15 )
        _Grid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
    }

    //-------- Grid_MouseDown ---------
    void Grid_MouseDown(object sender, MouseEventArgs e)
    {
      // A new Graphics object is created on each mouse down and disposed after reading the bounds.
      int y ;
      using ( Graphics g = _Grid.CreateGraphics() )
        y = (int) g.VisibleClipBounds.Height ;
    
      // Only a click inside the visible area starts a drag; otherwise the dragged row is cleared.
      if ( e.Clicks > 0 && e.Y < y )
      {
          UGridSelection selection = new UGridSelection(_Grid);
          _DraggedRow = selection.FirstSelectedRow;

          // The origin index is kept for the RowMovedEventArgs raised after a drop.
          if (_DraggedRow != null)
            _DragRowOriginIndex = _DraggedRow.Index ;
      }
      else
        _DraggedRow = null;
    }

    //-------- RaiseRowDroppedToNewLocation ---------
    /// <summary>
    /// Event when a row is dropped at a new location
    /// </summary>
    void RaiseRowDroppedToNewLocation(UltraGridRow x_Row , int x_OriginIndex)
    {
      // Copying the handler to a local first would avoid a race if subscribers are removed on
      // another thread.
      if( RowDroppedToNewLocation != null )
        RowDroppedToNewLocation( this , new RowMovedEventArgs( x_Row , x_OriginIndex)  );
    }

    /// <summary>
    /// Event when a row is dropped at a new location
    /// </summary>
    public event EventHandler<RowMovedEventArgs> RowDroppedToNewLocation ;
  }
}
