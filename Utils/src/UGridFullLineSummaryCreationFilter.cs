using System.ComponentModel.Design;
using Microsoft.Win32;
 
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Utils
{
  public class UGridFullLineSummaryCreationFilter : IUIElementCreationFilter
  {
    #region methods

    #region IUIElementCreationFilter interface

    public void AfterCreateChildElements(UIElement parent)
    {
    }

    /// <summary>
    /// Removes the border that is drawn because UIElementBorderStyle is not a RowSelectorElement
    /// </summary>
    /// <param name="parent"></param>
    /// <returns></returns>
    public bool BeforeCreateChildElements(UIElement parent)
    {
      return true;
    }
    #endregion

    #endregion
  }
}
