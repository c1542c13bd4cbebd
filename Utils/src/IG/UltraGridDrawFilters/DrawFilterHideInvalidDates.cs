/*
 * Hides the text of grid date editors whose display text does not parse as a date. Before the
 * element is drawn, its fore colours are set to transparent. Only elements whose type name
 * contains EditorWithText and whose mask is one of two date masks are checked. It always returns
 * false, so normal drawing goes on with the changed colours.
 */
using Infragistics.Win;
using System;

namespace Utils.IG.UltraGridDrawFilters {

     public class DrawFilterHideInvalidDates : IUIElementDrawFilter {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
               return DrawPhase.BeforeDrawElement;
          }//GetPhasesToFilter
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
               if (drawParams.Element.GetType().Name.Contains("EditorWithText")) {
                    Infragistics.Win.ISupportMask mask = drawParams.Element.GetContext(typeof(Infragistics.Win.ISupportMask)) as Infragistics.Win.ISupportMask;
                    // The && operator binds tighter than ||, so each side checks for a null mask
                    // on its own.
                    if (mask != null && mask.MaskInput == "dddd-mm-dd" || mask != null && mask.MaskInput == "yyyy-mm-dd") {
                         try {
                              string datevalue = mask.DisplayText;
                              // DateTime.Parse uses the current culture. Only its exception
                              // matters here; the parsed value is not used.
                              DateTime date = DateTime.Parse(datevalue);
                         } catch {
                              //the text can't be parsed as a valid date.
                              drawParams.AppearanceData.ForeColor = System.Drawing.Color.Transparent;
                              drawParams.AppearanceData.ForeColorDisabled = System.Drawing.Color.Transparent;
                         } //catch

                    } //if

               } //if

               return false;
          }//DrawElement
     } //DrawFilterHideInvalidDates

} //namespace
