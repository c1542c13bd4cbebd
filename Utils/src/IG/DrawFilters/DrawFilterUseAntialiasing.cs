/*
 * Turns on antialiasing for each element's Graphics in the BeforeDrawElement phase. It returns
 * false so the control still draws the element itself, now with smoothing.
 */
using Infragistics.Win;

namespace Utils.IG.DrawFilters {
     public class DrawFilterUseAntialiasing : IUIElementDrawFilter {
          #region DrawElement
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
               drawParams.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
               return false;
          } //DrawElement
          #endregion DrawElement

          #region GetPhasesToFilter
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
               return DrawPhase.BeforeDrawElement;
          } //GetPhasesToFilter
          #endregion GetPhasesToFilter

     } //DrawFilterUseAntialiasing
} //namespace
