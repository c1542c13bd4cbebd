/*
 * Keeps list-view items whose photo still has to be drawn and, on a one-second UI timer, marks the
 * card element of each visible item dirty so the list view repaints it, at most once per 250 ms
 * per entry. Entries whose item reports no visibility state are dropped. The timer stops when the
 * list is empty and is switched back on when a photo is added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElviZa.Controls.Panes
{
  public class UltraListViewItemRedrawHelper
  {
    #region Nested Classes (1) 

    /// <summary>
    /// Pairs an item with its photo and the time its card was last marked for redraw.
    /// </summary>
    public class PhotoInfo
    {
      #region Fields (3) 

      private Infragistics.Win.UltraWinListView.UltraListViewItem item;
      private Utils.Controls.PhotoListViewCtrl.Photo photo;
      private DateTime lastDisplayTime;

      #endregion Fields 

      #region Constructors (1) 

      public PhotoInfo(Infragistics.Win.UltraWinListView.UltraListViewItem x_ListViewItem, Utils.Controls.PhotoListViewCtrl.Photo x_Photo, DateTime x_LastDisplayTime)
      {
        this.item = x_ListViewItem;
        this.photo = x_Photo;
        this.lastDisplayTime = x_LastDisplayTime;
      }

      #endregion Constructors 

      #region Properties (3) 

      public Infragistics.Win.UltraWinListView.UltraListViewItem ListViewItem
      {
        get { return item; }
        set { item = value; }
      }

      public Utils.Controls.PhotoListViewCtrl.Photo PhotoItem
      {
        get { return photo; }
        set { photo = value; }
      }

      public DateTime LastDisplayTime
      {
        get { return lastDisplayTime; }
        set { lastDisplayTime = value; }
      }

      #endregion Properties 
    }

    #endregion Nested Classes 

    #region Fields (3) 

    private List<PhotoInfo> _Photos;
    private Timer _Timer;
    private Infragistics.Win.UltraWinListView.UltraListView _ListView;

    #endregion Fields 

    #region Constructors (1) 

    public UltraListViewItemRedrawHelper(Infragistics.Win.UltraWinListView.UltraListView x_ListView)
    {
      _Photos = new List<PhotoInfo>();
      // The timer starts enabled at 1000 ms before any photo is added; the first tick with an
      // empty list turns it off.
      _Timer = new Timer();
      _Timer.Interval = 1000;
      _Timer.Enabled = true;
      _Timer.Tick += new EventHandler(_Timer_Tick);

      _ListView = x_ListView;
    }

    #endregion Constructors 

    #region Methods (3) 

    // Private Methods (2) 

    private void _Timer_Tick(object sender, EventArgs e)
    {
      this.CheckItemsForRedraw();
    }

    // Public Methods (1) 

    public void AddPhotoForRedrawing(Infragistics.Win.UltraWinListView.UltraListViewItem x_Item)
    {
      // The photo is read from the item's Tag and is null if the tag holds another type; adding
      // the same item twice creates two entries.
      Utils.Controls.PhotoListViewCtrl.Photo l_Photo = x_Item.Tag as Utils.Controls.PhotoListViewCtrl.Photo;
      PhotoInfo l_PhotoInfo = new PhotoInfo(x_Item, l_Photo, DateTime.Now);
      _Photos.Add(l_PhotoInfo);

      // Ensure that we have a running timer
      _Timer.Enabled = true;
    }

    private void CheckItemsForRedraw()
    {
      if (_Photos.Count > 0)
      {
        // Walks backwards so that RemoveAt does not shift entries that have not been visited yet.
        for (int i = _Photos.Count - 1; i >= 0; i--)
        {
          PhotoInfo l_PhotoInfo = _Photos[i];
          // IsVisible is nullable: null removes the entry, true checks the 250 ms gap, and false
          // keeps the entry for a later tick.
          if (l_PhotoInfo.ListViewItem.IsVisible == null)
          {
            // Just delete because not created
            _Photos.RemoveAt(i);
          }
          else if (l_PhotoInfo.ListViewItem.IsVisible == true)
          {
            // Is visible so check time duration
            TimeSpan l_TimeSpan = DateTime.Now - l_PhotoInfo.LastDisplayTime;
            // Measured from the last mark, e.g. an entry added 100 ms before a tick is skipped and
            // marked on the next tick.
            if (l_TimeSpan.TotalMilliseconds >= 250)
            {
              // Set to invalidate
              l_PhotoInfo.LastDisplayTime = DateTime.Now;

              // redraw also with 'other' pictures!
              Infragistics.Win.UltraWinListView.CardUIElement l_CardUIElement =
                  (Infragistics.Win.UltraWinListView.CardUIElement)l_PhotoInfo.ListViewItem.GetUIElement();
              // Marks only this card for repainting, which runs the thumbnail draw filter on it
              // again.
              l_CardUIElement.Dirty = true;
            }
          }
        }

        if (_Photos.Count == 0)
        {
          // stop timer
          _Timer.Enabled = false;
        }
        else
        {
          // Ensure that we have a running timer
          _Timer.Enabled = true;
        }
      }
      else
      {
        // no visible unloaded images so stop timer, currently not of interest
        _Timer.Enabled = false;
      }
    }

    #endregion Methods 
  }

}
