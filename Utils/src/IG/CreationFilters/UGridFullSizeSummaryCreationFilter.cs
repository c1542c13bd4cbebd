/*
 * Stretches summary values in a grid row's summary footer or non-fixed summary row once the grid
 * has built that row's children. AfterCreateChildElements finds the first such summary element
 * under a RowUIElement and walks the children of its RowCellAreaUIElement. For each cell whose
 * first child is a SummaryValueUIElement, it copies a text element's rectangle onto a
 * spacing-after element and resizes matching row cells toward the right edge of the cell area. The
 * two private helpers pick those inner elements out of a value element's child tree.
 * BeforeCreateChildElements does nothing, so default creation always runs before the adjustment.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Utils.IG.CreationFilters {
     public class UGridFullSizeSummaryCreationFilter : IUIElementCreationFilter {
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public void AfterCreateChildElements(UIElement parent) {
               // The check matches the exact RowUIElement type, not subclasses. The band must
               // define summaries, and the row must already have children to walk.
               if (parent.GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.RowUIElement)) && ((RowUIElement)parent).Row.Band.HasSummaries && parent.ChildElements.Count > 0) {
                    UIElement parentRowOrSummaryUIElement = null;
                    UIElement spacingBefirePerformDrawElement = null;
                    // x                                              parentSummaryRowOrRowUIElement.ChildElements[j] will have many childs, always get the last ChildElements[last].ChildElements[0]
                    // x                                              |
                    // x                                              |                                              will have many childs, always get the last [last].ChildElements[0]
                    // parentSummaryRowOrRowUIElement.ChildElements[i].ChildElements[x]._____________________________|
                    // |                                              |              |
                    // |                                              |              |
                    // parentSummaryRowOrRowUIElement.ChildElements[..]
                    for (int i = 0; i < parent.ChildElements.Count; i++) {
                         // The scan stops at the first footer or usable summary row. Later summary
                         // elements in the same row are left alone.
                         if (parent.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryFooterUIElement))) { // UltraGridBand.SummaryFooter standard row                              
                              parentRowOrSummaryUIElement = parent.ChildElements[i];
                              // Reads the next sibling as the spacing element; if the footer is
                              // the last child, there is none and null is used.
                              spacingBefirePerformDrawElement = i + 1 < parent.ChildElements.Count ? parent.ChildElements[i + 1] : null;
                              break;
                         } //if
                         if (parent.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryRowUIElement))) { // UltraGridBand.SummaryRow footer                              
                              if (((Infragistics.Win.UltraWinGrid.SummaryRowUIElement)parent.ChildElements[i]).IsFixed) { continue; } // Don't allow full size summary footer rows -> otherwise the summeries overlap.
                              parentRowOrSummaryUIElement = parent.ChildElements[i];
                              spacingBefirePerformDrawElement = i + 1 < parent.ChildElements.Count ? parent.ChildElements[i + 1] : null;
                              break;
                         } //if
                    } //for

                    // If no footer or non-fixed summary row was found, the row is left as the grid
                    // built it.
                    if (parentRowOrSummaryUIElement != null) {
                         for (int i = 0; i < parentRowOrSummaryUIElement.ChildElements.Count; i++) {
                              // Only cell areas are searched for summary cells. Other children of
                              // the summary element, such as borders or headers, are skipped.
                              if (parentRowOrSummaryUIElement.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.RowCellAreaUIElement))) {

                                   if (parentRowOrSummaryUIElement.ChildElements[i].ChildElements.Count > 0) {
                                        // This holds the element whose X and Y the next resized
                                        // cell takes. It is reset for every cell area.
                                        UIElement previousCellOrRowUIElement = null;
                                        for (int j = 0; j < parentRowOrSummaryUIElement.ChildElements[i].ChildElements.Count; j++) {
                                             // GetType().Equals matches the exact CellUIElement
                                             // type only. The nested checks then require at least
                                             // one child and a SummaryValueUIElement as that first
                                             // child.
                                             if (parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.CellUIElement))) {
                                                  if (parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].ChildElements.Count > 0) {
                                                       if (parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].ChildElements[0].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryValueUIElement))) {
                                                            int index = parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].ChildElements[0].ChildElements.Count - 1;
                                                            UIElement currentElement = parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].ChildElements[0].ChildElements[index].ChildElements[0];

                                                            // Both helpers get the same starting element. When
                                                            // neither finds a match, both return that element,
                                                            // so the rect assignment below leaves it unchanged.
                                                            UIElement elementPerformDrawElement = GetElementPerformDrawElement((UIElement)currentElement, spacingBefirePerformDrawElement);
                                                            UIElement elementSpacingAfter = GetElementSpacingAfter((UIElement)currentElement);

                                                            // The spacing-after element takes the bounds of the
                                                            // text element found for this value, so both cover
                                                            // the same area.
                                                            elementSpacingAfter.Rect = elementPerformDrawElement.Rect;

                                                            if (parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.RowCellUIElement))) {
                                                                 if (j == 0) { // first RowCellUIElement 
                                                                      // For the first cell the cell area itself is the
                                                                      // reference, so the cell starts at the area's left
                                                                      // edge. Example: an area with X=10 and Right=200
                                                                      // gives the cell X=10 and width 190.
                                                                      previousCellOrRowUIElement = parentRowOrSummaryUIElement.ChildElements[i];
                                                                 } //if
                                                                 // Each cell starts at the previous element's X and
                                                                 // is widened to reach the right edge of the cell
                                                                 // area.
                                                                 parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j].Rect = new System.Drawing.Rectangle(
                                                                      previousCellOrRowUIElement.Rect.X,
                                                                      previousCellOrRowUIElement.Rect.Y,
                                                                      parentRowOrSummaryUIElement.ChildElements[i].Rect.Right - previousCellOrRowUIElement.Rect.X, // parent ChildElements[i]   = row cell area
                                                                      previousCellOrRowUIElement.Rect.Height);

                                                                 // The next matching cell is placed from this cell's
                                                                 // position.
                                                                 previousCellOrRowUIElement = parentRowOrSummaryUIElement.ChildElements[i].ChildElements[j];
                                                            } // if
                                                       } //if
                                                  } //if
                                             } //if
                                        } //for
                                   } // if
                              } //if
                         } // for
                    } // if
               } // if
          } // AfterCreateChildElements

          /// <summary>
          /// Returns the element to use as the drawn text for a summary value. A
          /// SummaryValueUIElement descends recursively into its last child. A
          /// SummaryValueAreaUIElement yields its first EmbeddableTextUIElement child. Any other
          /// type, or a failed search, returns the element passed in.
          /// </summary>
          private UIElement GetElementPerformDrawElement(UIElement element, UIElement spacingBefirePerformDrawElement) {
               if (element.GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryValueUIElement))) {
                    // performdrawelement -> descendant order: spacing1, spacing2, valueArea
                    for (int i = 0; i < element.ChildElements.Count; i++) {
                         // The loop returns on its first pass, so it only guards against an empty
                         // child list. With no children the method falls through and returns the
                         // value element itself.
                         return GetElementPerformDrawElement(element.ChildElements[element.ChildElements.Count - 1], spacingBefirePerformDrawElement);
                    } //for
               } else if (element.GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryValueAreaUIElement))) {
                    for (int i = 0; i < element.ChildElements.Count; i++) {
                         if (element.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.EmbeddableTextUIElement))) {
                              return element.ChildElements[i];
                         } // if
                    } // for
               } // if  
               return element;
          } // GetElementPerformDrawElement

          /// <summary>
          /// Returns the first CellSpacingAfterUIElement child of a summary value element. For any
          /// other element type, or when no such child exists, it returns the element passed in.
          /// </summary>
          private UIElement GetElementSpacingAfter(UIElement element) {
               if (element.GetType().Equals(typeof(Infragistics.Win.UltraWinGrid.SummaryValueUIElement))) {
                    // performdrawelement -> descendant order: spacing1, spacing2, valueArea
                    for (int i = 0; i < element.ChildElements.Count; i++) {
                         if (element.ChildElements[i].GetType().Equals(typeof(Infragistics.Win.CellSpacingAfterUIElement))) {
                              return element.ChildElements[i];
                         } //if
                    } //for
               } //if

               return element;
          } //GetElementSpacingAfter

          /// <summary>
          /// BeforeCreateChildElements
          /// </summary>
          /// <param name="parent"></param>
          /// <returns></returns>
          [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
          public bool BeforeCreateChildElements(UIElement parent) {

               // False lets the grid build the row's children normally. AfterCreateChildElements
               // then adjusts them.
               return false;
          } //BeforeCreateChildElements
     } //UGridFullSizeSummaryCreationFilter
}
