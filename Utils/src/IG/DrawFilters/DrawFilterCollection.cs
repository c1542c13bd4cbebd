/*
 * Lets a control that takes only one IUIElementDrawFilter run a list of draw filters in order.
 * DrawElement asks each filter whether it wants the current phase and calls only those that do.
 * The first filter that returns true ends the loop, and that true is passed back so default
 * drawing of the phase is skipped. If no filter returns true, the result is false.
 */
using Infragistics.Win;
using System.Collections.Generic;

namespace Utils.IG.DrawFilters {
     public class DrawFilterCollection : List<IUIElementDrawFilter>, IUIElementDrawFilter {
          #region DrawElement
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
               foreach ( IUIElementDrawFilter drawFilter in this ) {
                    // A filter whose phase flags do not include the current phase is skipped
                    // without calling its DrawElement.
                    if ((drawFilter.GetPhasesToFilter(ref drawParams) & drawPhase) == 0) {
                         continue;
                    }//if
                    bool IsRetrun = drawFilter.DrawElement(drawPhase, ref drawParams);
                    if (IsRetrun) {
                         return IsRetrun;
                    }//if
               }//for
               return false;
          } //DrawElement
          #endregion DrawElement

          #region GetPhasesToFilter
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
               // Only these Before phases are passed on to the collection. A member filter is
               // therefore reached only for phases in both this set and its own set, so a filter
               // asking only for BeforeDrawElement is never called through the collection.
               return DrawPhase.BeforeDrawHorizontalScrollbar | DrawPhase.BeforeDrawVerticalScrollbar | DrawPhase.BeforeDrawButton | DrawPhase.BeforeDrawUnitSeparator |
               DrawPhase.BeforeDrawSizingBorder | DrawPhase.BeforeDrawSplitterBar | DrawPhase.BeforeDrawSizingGrip | DrawPhase.BeforeDrawMaximizeButton | DrawPhase.BeforeDrawMinimizeButton;
          } //GetPhasesToFilter
          #endregion GetPhasesToFilter

     } //DrawFilterCollection
} //namespace
