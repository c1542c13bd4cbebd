/*
 * Infragistics draw filter that runs after each list-view card is drawn. Cards whose photo has no
 * image yet are queued with an UltraListViewItemRedrawHelper to be repainted later, and photos
 * whose file path contains "?width=" get a black outline around their image.
 */
using System;
using System.Linq;
using System.IO;

namespace ElviZa.Controls.Panes
{
  public class UltraListViewThumbnailDrawFilter : Infragistics.Win.IUIElementDrawFilter
  {
    #region Fields (2) 

    Infragistics.Win.UltraWinListView.UltraListView listView;
    long cntDrawnItems = 0;
    UltraListViewItemRedrawHelper _RedrawHelper;

    #endregion Fields 

    #region Constructors (1) 

    public UltraListViewThumbnailDrawFilter(Infragistics.Win.UltraWinListView.UltraListView listView, System.Drawing.Size imageSize)
    {
      this.listView = listView;
      // One redraw helper, and so one timer, per filter, created for this list view.
      _RedrawHelper = new UltraListViewItemRedrawHelper(listView);
    }

    #endregion Constructors 

    #region Methods (2) 

    // Public Methods (2) 

    public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
    {
      // Requests only the after-draw phase, so the outline is painted over the finished card.
      return Infragistics.Win.DrawPhase.AfterDrawElement;
    }

    public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
    {
      if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement)
      {
        Infragistics.Win.UltraWinListView.CardUIElement l_CardUIElement = drawParams.Element as Infragistics.Win.UltraWinListView.CardUIElement;
        if (l_CardUIElement != null)
        {
          Infragistics.Win.ImageUIElement l_ImageUIElement = l_CardUIElement.GetDescendant(typeof(Infragistics.Win.ImageUIElement)) as Infragistics.Win.ImageUIElement;
          if (l_ImageUIElement != null)
          {
            Utils.Controls.PhotoListViewCtrl.Photo l_Photo = l_ImageUIElement.GetContext(typeof(Utils.Controls.PhotoListViewCtrl.Photo), true) as Utils.Controls.PhotoListViewCtrl.Photo;
            // The card is queued again on each draw for as long as its image stays null.
            if (l_Photo != null && l_Photo.Image == null)
            {
              // Load thumnail only in background
              _RedrawHelper.AddPhotoForRedrawing(l_CardUIElement.ListViewItem);
            }

            if (l_Photo != null && l_Photo.FilePath.Contains("?width="))
              drawParams.Graphics.DrawRectangle(System.Drawing.Pens.Black, l_ImageUIElement.Rect);
          }
        }
      }

      return true;
    }

    #endregion Methods 
  }

}
