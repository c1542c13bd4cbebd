using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Utils.IG
{
  /// <summary>
  /// Summary description for NoFocusRectDrawFilter.
  /// </summary>
  public class NoFocusRectDrawFilter : IUIElementDrawFilter
  {
    /// <summary>
    /// Returning true for the filtered phase stops the default focus rectangle from being drawn.
    /// </summary>
    public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
    {
      // we've filtered out BeforeDrawFocus
      // so just return true
      return true;
    }

    /// <summary>
    /// Only the focus phase is filtered; other drawing is unchanged.
    /// </summary>
    public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
    {
      return DrawPhase.BeforeDrawFocus;
    }
  }
}
