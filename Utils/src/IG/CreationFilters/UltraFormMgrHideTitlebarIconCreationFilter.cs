/*
 * Hides the title-bar icon of a form managed by the form manager. Before a border element creates
 * its children, the icon child is collapsed to an empty rectangle. AfterCreateChildElements does
 * nothing.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using System.Windows.Forms;

namespace Utils.IG.CreationFilters {
     public class UltraFormMgrHideTitlebarIconCreationFilter : IUIElementCreationFilter {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public void AfterCreateChildElements(UIElement parent) { }
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool BeforeCreateChildElements(UIElement parent) {
               // Only a border element that already has children is changed. The first icon child
               // gets a zero-size rectangle at the origin.
               if (parent.GetType().Equals(typeof(Infragistics.Win.Misc.UltraFormManagerBorderUIElement)) && parent.ChildElements.Count > 0) {
                    for (int i = 0; i < parent.ChildElements.Count; i++) {
                         if (parent.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.Misc.UltraFormManagerIconUIElement))) {
                              parent.ChildElements[i].Rect = new System.Drawing.Rectangle(0, 0, 0, 0);
                              break;
                         } //if
                    } //for
                    // True is returned for every such border, even if no icon child was found.
                    // This tells the control that the children are handled, so default creation is
                    // skipped for that border.
                    return true;
               } //if
               // False lets the form manager create child elements as usual.
               return false;
          }//BeforeCreateChildElements
     } //UltraFormMgrHideTitlebarIconCreationFilter
} //namespace
